using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace EvdeVex.Tests
{
    /// <summary>
    /// Does with a Web Forms page what a browser does: GET it, keep its form fields (hidden
    /// state, inputs, checked radios, selected options, list-box hidden fields) and post them
    /// back with __EVENTTARGET/__EVENTARGUMENT and the values a user typed.
    /// </summary>
    public class WebFormsClient
    {
        static readonly string Root = (Environment.GetEnvironmentVariable("EVDEVEX_URL") ?? "http://127.0.0.1:8080/").TrimEnd('/');
        readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        public string Html { get; private set; }
        public string Text { get { return WebUtility.HtmlDecode(Html); } }
        public Uri Url { get; private set; }
        public Dictionary<string, string> Fields { get; private set; }

        /// <summary>A code no earlier run has used, for the rows a test creates.</summary>
        public static string NewCode(string prefix)
        {
            return prefix + (DateTime.Now.Ticks / 1000 % 100000000);
        }

        /// <summary>Posts the form as a click on the button with the given ID.</summary>
        public WebFormsClient Click(string button, params string[] values)
        {
            return Post(null, null, values.Concat(new[] { button, "x" }).ToArray());
        }

        /// <summary>Raises the grid command of the row that shows the given text, as its link does.</summary>
        public WebFormsClient Command(string rowText, string command)
        {
            string[] link = RowCommand(rowText, command);
            return Post(link[0], link[1]);
        }

        public WebFormsClient Get(string path)
        {
            return Read(http.GetAsync(Root + path).Result);
        }

        /// <summary>Posts the form back; values override or add fields, null removes one.</summary>
        public WebFormsClient Post(string target, string argument, params string[] values)
        {
            return PostWith(target, argument, null, values);
        }

        public WebFormsClient PostWith(string target, string argument, Tuple<string, byte[]> file, params string[] values)
        {
            var fields = new Dictionary<string, string>(Fields);
            fields["__EVENTTARGET"] = target ?? "";
            fields["__EVENTARGUMENT"] = argument ?? "";
            for (int i = 0; i < values.Length; i += 2)
            {
                string name = FieldName(values[i]);
                if (values[i + 1] == null) fields.Remove(name); else fields[name] = values[i + 1];
            }
            HttpContent content;
            if (file == null)
                content = new StringContent(string.Join("&", fields.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value))),
                    System.Text.Encoding.UTF8, "application/x-www-form-urlencoded"); // FormUrlEncodedContent refuses a long view state
            else
            {
                var multipart = new MultipartFormDataContent();
                foreach (var f in fields) multipart.Add(new StringContent(f.Value), f.Key);
                multipart.Add(new ByteArrayContent(file.Item2), FieldName(file.Item1), "photo.jpg");
                content = multipart;
            }
            var action = Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"");
            return Read(http.PostAsync(new Uri(Url, WebUtility.HtmlDecode(action.Groups[1].Value)), content).Result);
        }

        /// <summary>The full name of the field whose name ends with the given control ID.</summary>
        public string FieldName(string id)
        {
            if (Fields.ContainsKey(id)) return id;
            var match = Regex.Matches(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"").Cast<Match>().FirstOrDefault();
            return match != null ? WebUtility.HtmlDecode(match.Groups[1].Value) : id;
        }

        /// <summary>The __doPostBack target and argument of the link that follows the given text in a grid row.</summary>
        public string[] RowCommand(string rowText, string command)
        {
            foreach (Match row in Regex.Matches(Html, "<tr[^>]*>(.(?!<tr))*?</tr>", RegexOptions.Singleline))
                if (row.Value.Contains(">" + rowText + "<"))
                {
                    var m = Regex.Match(WebUtility.HtmlDecode(row.Value), "__doPostBack\\('([^']*)','(" + command + "\\$\\d+)'\\)");
                    if (m.Success) return new[] { m.Groups[1].Value, m.Groups[2].Value };
                }
            throw new InvalidOperationException("no row with " + rowText + " and " + command);
        }

        public string[] Link(string argument)
        {
            var m = Regex.Match(WebUtility.HtmlDecode(Html), "__doPostBack\\('([^']*)','(" + argument + ")'\\)");
            if (!m.Success) throw new InvalidOperationException("no link " + argument);
            return new[] { m.Groups[1].Value, m.Groups[2].Value };
        }

        /// <summary>The search box suggestion that contains the given text.</summary>
        public string Suggestion(string part)
        {
            return WebUtility.HtmlDecode(Regex.Match(Html, "<option value=\"([^\"]*" + Regex.Escape(part) + "[^\"]*)\"></option>").Groups[1].Value);
        }

        /// <summary>The options (value, text) of the select whose name ends with the given ID.</summary>
        public List<KeyValuePair<string, string>> Options(string id)
        {
            var select = Regex.Match(Html, "<select[^>]*name=\"[^\"]*" + Regex.Escape(id) + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            return Regex.Matches(select.Groups[1].Value, "<option[^>]*value=\"([^\"]*)\"[^>]*>(.*?)</option>", RegexOptions.Singleline).Cast<Match>()
                .Select(o => new KeyValuePair<string, string>(WebUtility.HtmlDecode(o.Groups[1].Value), WebUtility.HtmlDecode(o.Groups[2].Value))).ToList();
        }

        WebFormsClient Read(HttpResponseMessage response)
        {
            Html = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode) throw new InvalidOperationException((int)response.StatusCode + " " + Html);
            Url = response.RequestMessage.RequestUri;
            Fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input([^>]*)>"))
            {
                string name = Attr(input.Value, "name"), type = Attr(input.Value, "type") ?? "text";
                if (name == null || type == "submit" || type == "button" || type == "file") continue;
                if ((type == "radio" || type == "checkbox") && !input.Value.Contains("checked")) continue;
                Fields[name] = Attr(input.Value, "value") ?? "";
            }
            foreach (Match select in Regex.Matches(Html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                var selected = Regex.Match(select.Groups[2].Value, "<option[^>]*selected[^>]*>");
                if (Attr(select.Value, "name") != null && selected.Success)
                    Fields[Attr(select.Value, "name")] = Attr(selected.Value, "value");
            }
            return this;
        }

        static string Attr(string tag, string name)
        {
            var m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
