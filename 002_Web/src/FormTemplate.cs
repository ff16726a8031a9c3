/*
 * Forms made from a template: the HTML table written in a report template (WebOA_ReportKind.Comment, a report's
 * Body) or in an affair flow (WebOA_AffairKind.Memo), by the rule the kind pages state. An empty table cell
 * (spaces, &nbsp; or <br> only) is an optional text box; {} an optional and { } a required text area; {A,B,C} a
 * drop-down of A, B and C; {0} to {7} a required text box checked as text, number (signed, with decimals), digits,
 * date, date ({4}: optional), date and time, telephone, image (a .jpg .gif .png .bmp file name); {8} and {9} the
 * user's name and department, filled in on the server; any other {...} (two digits, words) an optional text box
 * with that initial value. Fields are numbered in the order they stand; field n is posted as fn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;

namespace Web
{
    public static class FormTemplate
    {
        static readonly Regex Field = new Regex(@"(<td\b[^>]*>)(?:\s|&nbsp;|<br\s*/?>)*(</td>)|\{([^{}<>]*)\}", RegexOptions.IgnoreCase);
        const string Date = "^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}";
        static readonly string[] Types = { "文本", "数值", "数字", "日期", "日期", "日期时间", "电话", "图片" };
        static readonly string[] Inputs = { "text", "text", "text", "date", "date", "datetime-local", "tel", "text" };
        static readonly string[] Patterns = { "", @"^[+-]?[0-9]+(\.[0-9]+)?$", "^[0-9]+$", Date + "$", Date + "$",
            Date + "[ T][0-9]{1,2}:[0-9]{2}(:[0-9]{2})?$", @"^[0-9+()\- ]{5,20}$", @"(?i)\.(jpg|gif|png|bmp)$" };

        /// <summary>The template with its fields: inputs holding the values (edit; values null: the initial ones), else the values as text.</summary>
        public static string Render(string template, IList values, bool edit)
        {
            int n = 0;
            return Field.Replace(template ?? "", m =>
            {
                string v = values == null ? Initial(m) : n < values.Count ? Convert.ToString(values[n]) : "";
                string html = edit ? Input(m, n, v) : HttpUtility.HtmlEncode(v).Replace("\n", "<br />");
                n++;
                return m.Groups[1].Value + html + m.Groups[2].Value;
            });
        }

        /// <summary>The values posted for the template's fields ({8}, {9}: the user's own); error tells the first one refused, or is null.</summary>
        public static List<string> Read(string template, NameValueCollection form, out string error)
        {
            List<string> values = new List<string>();
            error = null;
            foreach (Match m in Field.Matches(template ?? ""))
            {
                int code = Code(m), n = values.Count;
                string v = code >= 8 ? Initial(m) : (form["f" + n] ?? "").Trim();
                if (error == null && v == "" && Required(m)) error = "第" + (n + 1) + "项必须填写！";
                else if (error == null && v != "" && code > 0 && code < 8 && !Valid(code, v)) error = "第" + (n + 1) + "项不是有效的" + Types[code] + "！";
                values.Add(v);
            }
            return values;
        }

        static string Text(Match m)
        {
            return HttpUtility.HtmlDecode(m.Groups[3].Value);
        }

        // 0-9 for {0} to {9}, else -1.
        static int Code(Match m)
        {
            string t = m.Groups[3].Value;
            return t.Length == 1 ? "0123456789".IndexOf(t[0]) : -1;
        }

        static bool Area(Match m)
        {
            return m.Groups[3].Success && Text(m).Trim() == "";
        }

        static bool Required(Match m)
        {
            int code = Code(m);
            return code >= 0 && code < 8 && code != 4 || Area(m) && Text(m) != "";
        }

        static string Initial(Match m)
        {
            int code = Code(m);
            return code == 8 ? OA.UserName() : code == 9 ? OA.UserDept() : code >= 0 || Text(m).Contains(",") ? "" : Text(m).Trim();
        }

        static bool Valid(int code, string v)
        {
            DateTime d;
            return Regex.IsMatch(v, Patterns[code]) && (code < 3 || code > 5 || DateTime.TryParse(v.Replace('T', ' '), CultureInfo.InvariantCulture, DateTimeStyles.None, out d));
        }

        static string Input(Match m, int n, string v)
        {
            int code = Code(m);
            string name = " name=\"f" + n + "\"", html;
            if (Area(m)) html = "<textarea" + name + ">" + HttpUtility.HtmlEncode(v) + "</textarea>";
            else if (Text(m).Contains(","))
            {
                html = "<select" + name + ">";
                foreach (string item in Text(m).Split(','))
                    html += "<option" + (item.Trim() == v ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(item.Trim()) + "</option>";
                html += "</select>";
            }
            else html = "<input type=\"" + (code >= 0 && code < 8 ? Inputs[code] : "text") + "\"" + name + " value=\"" + HttpUtility.HtmlEncode(v) + "\"" + (code >= 8 ? " readonly=\"readonly\"" : "") + " />";
            return html + (Required(m) ? "*" : "");
        }
    }
}
