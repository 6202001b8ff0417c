// The four functions the snippets of bm1编码 call, run once in its engine by its static constructor.
// Each is assigned to a global name, where the snippets evaluated later in the same engine find it.

// The UTF-8 bytes of the text, one char per byte.
utf16to8 = function (文本) { return unescape(encodeURIComponent(文本)); };

// The UTF-8 bytes of the text as two hex digits each, e.g. '中1' gives 'e4b8ad31'.
strToHexCharCode = function (文本) {
    var 字节 = utf16to8(文本), 十六进制 = '';
    for (var i = 0; i < 字节.length; i++) 十六进制 += (字节.charCodeAt(i) + 0x100).toString(16).substr(1);
    return 十六进制;
};

// Base64 of the text's UTF-8 bytes, and back.
js_base64 = {
    码表: 'ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/',
    encode: function (文本) {
        var 字节 = utf16to8(文本), 结果 = '';
        for (var i = 0; i < 字节.length; i += 3) {
            var 组 = 字节.charCodeAt(i) << 16 | 字节.charCodeAt(i + 1) << 8 | 字节.charCodeAt(i + 2);
            for (var j = 0; j < 4; j++) 结果 += j <= 字节.length - i ? this.码表.charAt(组 >> 18 - 6 * j & 63) : '=';
        }
        return 结果;
    },
    decode: function (文本) {
        var 字节 = '', 组 = 0, 位数 = 0;
        for (var i = 0; i < 文本.length; i++) {
            var 值 = this.码表.indexOf(文本.charAt(i));
            if (值 < 0) continue;
            组 = 组 << 6 | 值;
            位数 += 6;
            if (位数 >= 8) { 位数 -= 8; 字节 += String.fromCharCode(组 >> 位数 & 255); }
        }
        return decodeURIComponent(escape(字节));
    }
};
