// Client functions that the App pages call on themselves.
if (typeof $get == 'undefined') var $get = function (id) { return document.getElementById(id); };

// Clears a picked value: its hidden field and its text box.
function CleanValue(valueId, textId) {
    $get(valueId).value = '';
    $get(textId).value = '';
}

// Attachments of the App/Web/<S>/Adm/Post pages (issue 10: Info, Lore, Archive, Base).
// insertFile(elementId, fileUrl, [{id, fid, fileName, fileSize}], deletable) lists the attachments in the element;
// fileUrl is site-rooted (/Info/File.ashx); a deletable entry calls the page method DelFile(id, fid).
function insertFile(elementId, fileUrl, files, deletable) {
    var box = $get(elementId);
    for (var i = 0; i < files.length; i++) (function (f) {
        var span = document.createElement('span');
        var a = document.createElement('a');
        a.href = fileUrl + '?id=' + f.id + '&fid=' + f.fid;
        a.target = '_blank';
        a.textContent = f.fileName + ' (' + f.fileSize + ')';
        span.appendChild(a);
        if (deletable) {
            var x = document.createElement('a');
            x.href = '#';
            x.textContent = ' ×';
            x.onclick = function () {
                pageMethod('DelFile', { id: String(f.id), fid: String(f.fid) }, function (ok) { if (ok) span.parentNode.removeChild(span); });
                return false;
            };
            span.appendChild(x);
        }
        span.appendChild(document.createTextNode(' '));
        box.appendChild(span);
    })(files[i]);
}

// Calls a [WebMethod] of the current page with a JSON body; done gets its answer.
function pageMethod(name, args, done) {
    var r = new XMLHttpRequest();
    r.open('POST', location.pathname + '/' + name);
    r.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    r.onload = function () { if (r.status == 200) done(JSON.parse(r.responseText).d); };
    r.send(JSON.stringify(args));
}

// The censor box follows the manage right of the chosen kind (page method InRuleManage).
function setCensor(kind) {
    pageMethod('InRuleManage', { kind: kind }, function (ok) { var c = $get('cbx_Censor'); c.checked = ok; c.disabled = !ok; });
}

// Sends the chosen files to the section's Upload.ashx with the draft's id (hdfId) and the kind (ddl_Kind);
// the answer's id becomes the draft's id, its files are listed in #Files (links to fileUrl).
function uploadFile(input, url, fileUrl) {
    var data = new FormData();
    data.append('id', $get('hdfId').value);
    data.append('kind', $get('ddl_Kind') ? $get('ddl_Kind').value : '');
    for (var i = 0; i < input.files.length; i++) data.append('file' + i, input.files[i]);
    var r = new XMLHttpRequest();
    r.open('POST', url);
    r.onload = function () {
        var files = JSON.parse(r.responseText);
        if (files.length) $get('hdfId').value = files[0].id;
        insertFile('Files', fileUrl, files, true);
        input.value = '';
    };
    r.send(data);
}
