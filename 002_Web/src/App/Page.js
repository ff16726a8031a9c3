// Client functions that the App pages call on themselves.
if (typeof $get == 'undefined') var $get = function (id) { return document.getElementById(id); };

// Clears a picked value: its hidden field and its text box.
function CleanValue(valueId, textId) {
    $get(valueId).value = '';
    $get(textId).value = '';
}

// First letter of the pinyin of each Chinese character (as dbo.GetSpell), other characters upper-cased.
function GetSpell(text) {
    var letters = 'ABCDEFGHJKLMNOPQRSTWXYZ', bounds = '阿八嚓哒妸发旮哈讥咔垃痳拏噢妑七呥扨它穵夕丫帀', zh = new Intl.Collator('zh-Hans-CN');
    return text.replace(/[\u4e00-\u9fa5]/g, function (c) {
        for (var i = bounds.length - 1; i > 0 && zh.compare(c, bounds[i]) < 0; i--);
        return letters[i];
    }).toUpperCase();
}

// Help documents (App/Sys/Help/Post.aspx): attachment list, upload, censor box of the chosen kind.
// Calls a page method of the current page with a JSON body; done gets the result ("d").
function pageMethod(name, args, done) {
    var r = new XMLHttpRequest();
    r.open('POST', location.pathname + '/' + name);
    r.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    r.onload = function () { done(JSON.parse(r.responseText).d); };
    r.send(JSON.stringify(args));
}

// Lists files [{id, fid, fileName, fileSize}] in the element containerId as links to url?id=&fid=;
// an editable list gets a delete link per file, which calls the page's DelFile(id, fid).
function insertFile(containerId, url, files, editable) {
    var box = $get(containerId);
    for (var i = 0; i < files.length; i++) (function (f) {
        var item = document.createElement('span');
        var a = document.createElement('a');
        a.href = url + '?id=' + f.id + '&fid=' + f.fid;
        a.textContent = f.fileName;
        item.appendChild(a);
        item.appendChild(document.createTextNode(' (' + f.fileSize + ') '));
        if (editable) {
            var del = document.createElement('a');
            del.href = '#';
            del.textContent = '删除';
            del.onclick = function () {
                pageMethod('DelFile', { id: String(f.id), fid: String(f.fid) }, function (ok) { if (ok) box.removeChild(item); });
                return false;
            };
            item.appendChild(del);
        }
        box.appendChild(item);
    })(files[i]);
}

// Ticks and enables the censor box only where the user manages the chosen kind.
function setCensor(kind) {
    pageMethod('InRuleManage', { kind: kind }, function (ok) {
        var c = document.querySelector('[id$=cbx_Censor]');
        c.checked = ok;
        c.disabled = !ok;
    });
}

// Posts the files of a file input to an Upload handler with the record id (empty for a new draft) and
// kind; the id of the draft it answers goes into idField, and the files into the list 'Files'.
function upload(input, url, idField, kindField, fileUrl) {
    var data = new FormData();
    data.append('id', $get(idField).value);
    data.append('kind', $get(kindField).value);
    for (var i = 0; i < input.files.length; i++) data.append('file' + i, input.files[i]);
    var r = new XMLHttpRequest();
    r.open('POST', url);
    r.onload = function () {
        var files = JSON.parse(r.responseText);
        if (files.length) $get(idField).value = files[0].id;
        insertFile('Files', fileUrl, files, true);
        input.value = '';
    };
    r.send(data);
}

// Knowledge kinds (OA/Lore/Admin/Kind.aspx): the text of a message the page alerts (title and kind are not shown).
function 阿欧提示_消息(message, title, kind) {
    return message;
}
