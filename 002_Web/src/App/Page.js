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
