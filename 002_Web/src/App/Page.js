// Client functions that the App pages call on themselves.
if (typeof $get == 'undefined') var $get = function (id) { return document.getElementById(id); };

// Clears a picked value: its hidden field and its text box.
function CleanValue(valueId, textId) {
    $get(valueId).value = '';
    $get(textId).value = '';
}
