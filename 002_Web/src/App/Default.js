// Client functions of the desktop shell that the App pages call on their parent.
var tabpanel = {
    tabs: {},
    active: null,
    getActiveTab: function () { return this.active ? { id: this.active } : null; },
    show: function (id) {
        for (var k in this.tabs) {
            this.tabs[k].frame.style.visibility = k == id ? 'visible' : 'hidden';
            this.tabs[k].label.className = k == id ? 'active' : '';
        }
        this.active = id;
    },
    refresh: function (id) {
        var t = this.tabs[id];
        if (t) t.frame.contentWindow.location.reload();
    },
    kill: function (id) {
        var t = this.tabs[id];
        if (!t) return;
        t.frame.parentNode.removeChild(t.frame);
        t.label.parentNode.removeChild(t.label);
        delete this.tabs[id];
        var rest = Object.keys(this.tabs);
        this.active = null;
        if (rest.length) this.show(rest[rest.length - 1]);
    }
};

// Opens a page of ~/App/ in a tab named tab_<id>, or shows that tab when it is open.
function addTab(id, title, url, icon) {
    id = 'tab_' + id;
    if (!tabpanel.tabs[id]) {
        var frame = document.createElement('iframe');
        frame.id = id;
        frame.src = url;
        document.getElementById('frames').appendChild(frame);
        var label = document.createElement('span');
        label.textContent = title + ' ';
        var x = document.createElement('a');
        x.textContent = '×';
        x.onclick = function (e) { e.stopPropagation(); tabpanel.kill(id); };
        label.appendChild(x);
        label.onclick = function () { tabpanel.show(id); };
        document.getElementById('tabs').appendChild(label);
        tabpanel.tabs[id] = { frame: frame, label: label };
    }
    tabpanel.show(id);
    return false;
}

// popup(window, title, url, [valueFieldId, textFieldId]) opens a picker of ~/App/;
// the picker answers popup([frm, values, names]), which fills the two fields and closes it.
// popup(window) alone comes from a page's form as it posts back: a wait note shows until the page loads again.
var popupTarget = null;
function popup(win, title, url, fields) {
    if (Array.isArray(win)) { // the picker's array comes from another frame: instanceof would fail
        if (popupTarget) {
            var ids = popupTarget.fields || [];
            for (var i = 0; i < ids.length && i < 2; i++) {
                var el = popupTarget.win.document.getElementById(ids[i]);
                if (el) el.value = win[i + 1];
            }
        }
        return closePopup();
    }
    if (url === undefined) {
        closePopup();
        document.getElementById('popupTitle').textContent = '正在处理，请稍候…';
        document.getElementById('popup').style.display = 'block';
        win.frameElement.addEventListener('load', closePopup, { once: true });
        return true;
    }
    popupTarget = { win: win, fields: fields };
    document.getElementById('popupTitle').textContent = title;
    // The App pages give the picker's URL relative to the shell ('com/...'), the OA pages relative to themselves ('../../com/...').
    if (url.indexOf('../') == 0) url = new URL(url, win.location.href).href;
    document.getElementById('popupFrame').src = url + (url.indexOf('?') < 0 ? '?' : '&') + 'frm=' + encodeURIComponent((fields || []).join(','));
    document.getElementById('popup').style.display = 'block';
    return false;
}
function closePopup() {
    document.getElementById('popup').style.display = 'none';
    document.getElementById('popupFrame').src = 'about:blank';
    return false;
}

function tip(win, el, text) { el.title = text; }

// onForm(window, formId) is the onsubmit of the OA Post forms: the form posts, with popup(window)'s wait note.
function onForm(win, form) { return popup(win); }

// printf(window, url): the affair lists' 打印表单 opens the form's page (url relative to the list) in a window of its own, which prints it.
function printf(win, url) { window.open(new URL(url, win.location.href).href); return false; }

// OA/Lore/Admin/Kind calls these after it adds (refreshNode) or deletes a kind: the tree of 知识分类 (tab OaLoreKindAdm),
// which shows the same kinds, loads again.
function refreshKindTree() { var t = tabpanel.tabs.tab_OaLoreKindAdm; if (t) t.frame.src = t.frame.src; }
var refreshNode = refreshKindTree;

document.getElementById('apps').onclick = function (e) {
    var a = e.target;
    if (a.tagName == 'A' && a.getAttribute('data-code'))
        addTab(a.getAttribute('data-code'), a.textContent, a.getAttribute('data-url'), '');
    return false;
};

document.getElementById('signout').onclick = function () {
    var r = new XMLHttpRequest();
    r.open('POST', '../Login.aspx/logout');
    r.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    r.onload = function () { location.href = '../Login.aspx'; };
    r.send('{}');
    return false;
};

// The home panel (Main.aspx, which hosts the portal controls of the OA modules) opens first.
addTab('Main', '首页', 'Main.aspx', '');
