// Client functions that the App pages call on themselves.
if (typeof $get == 'undefined') var $get = function (id) { return document.getElementById(id); };

// Clears a picked value: its hidden field and its text box.
function CleanValue(valueId, textId) {
    $get(valueId).value = '';
    $get(textId).value = '';
}

// Attachments of the App/Web Post pages (issue 10: Forum, Serve, Show). insertFile lists files
// [{id, fid, fileName, fileSize}] in the element, linked to the section's File.ashx; del adds a
// remove link calling the page's DelFile method. uploadFiles posts the chosen files with the
// item's id (empty before the first save: the handler makes the draft row) and kind.
function insertFile(elementId, fileUrl, files, del) {
    var box = $get(elementId);
    for (var i = 0; i < files.length; i++) {
        var f = files[i], span = document.createElement('span');
        span.innerHTML = ' <a target="_blank" href="' + fileUrl.replace(/^\//, '../../../../') + '?id=' + f.id + '&fid=' + f.fid + '"></a> (' + f.fileSize + ')';
        span.firstElementChild.textContent = f.fileName;
        if (del) {
            var a = document.createElement('a');
            a.href = '#'; a.textContent = ' 删除';
            a.onclick = (function (f, span) { return function () {
                var x = new XMLHttpRequest();
                x.open('POST', location.pathname + '/DelFile');
                x.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
                x.onload = function () { if (/true/.test(x.responseText)) span.parentNode.removeChild(span); };
                x.send(JSON.stringify({ id: String(f.id), fid: String(f.fid) }));
                return false; }; })(f, span);
            span.appendChild(a);
        }
        box.appendChild(span);
    }
}
function uploadFiles(input, uploadUrl, fileUrl, idField, kindId) {
    var data = new FormData();
    data.append('id', $get(idField).value);
    data.append('kind', kindId && $get(kindId) ? $get(kindId).value : '');
    for (var i = 0; i < input.files.length; i++) data.append('file' + i, input.files[i]);
    var x = new XMLHttpRequest();
    x.open('POST', uploadUrl);
    x.onload = function () {
        var files = JSON.parse(x.responseText || '[]');
        if (files.length) { $get(idField).value = files[0].id; insertFile('Files', fileUrl, files, true); }
        input.value = '';
    };
    x.send(data);
}
// On a kind change: the approve box is set and enabled only where the user manages the kind.
function setCensor(kind) {
    var x = new XMLHttpRequest(), box = $get('FormView1_cbx_Censor');
    x.open('POST', location.pathname + '/InRuleManage');
    x.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    x.onload = function () { if (box) box.checked = !(box.disabled = !/true/.test(x.responseText)); };
    x.send(JSON.stringify({ kind: kind }));
}
