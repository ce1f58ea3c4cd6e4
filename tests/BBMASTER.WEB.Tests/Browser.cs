/*
 * Drives an ASP.NET Web Forms page over HTTP for tests, keeping cookies across requests. Read
 * parses each response's HTML into Fields, which holds the inputs and selects as a browser would
 * post them. Click, ClickImage, Event and Upload post those fields back to the same path with the
 * clicked control added, and Read then replaces Html and Fields with the reply. The indexer turns
 * a control ID into the posted name found in the markup, so tests set fields by ID between posts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace BBMASTER.WEB.Tests
{
    /// <summary>Posts a page's form as a browser does: the fields it rendered, plus the control clicked.</summary>
    public sealed class Browser
    {
        /// <summary>
        /// The cookie container carries session and sign-in cookies from one request to the next.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Site.Address) };
        private string path;

        public string Html { get; private set; }
        public Dictionary<string, string> Fields { get; } = new Dictionary<string, string>();

        public Browser(string path)
        {
            this.path = path;
            Read(client.GetAsync(path).Result);
        }

        /// <summary>The posted name of the control whose ID is given, e.g. ctl00$MainContent$txtSearch.</summary>
        public string Name(string id) => Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"").Groups[1].Value;

        public string this[string id]
        {
            get => Fields.TryGetValue(Name(id), out string value) ? value : null;
            // Setting null removes the field so it is not posted, as with an unchecked checkbox.
            set { if (value == null) Fields.Remove(Name(id)); else Fields[Name(id)] = value; }
        }

        /// <summary>The src of the img whose client ID ends with the ID given.</summary>
        public string ImageSource(string id) => Regex.Match(Html, "<img[^>]*id=\"[^\"]*_" + id + "\"[^>]*src=\"([^\"]*)\"").Groups[1].Value;

        /// <summary>
        /// Name gives an empty string when no posted name ends with the ID. It takes the first
        /// match, so for a grid control it gives the first row's name.
        /// </summary>
        public bool Has(string id) => Name(id) != "";

        /// <summary>The posted name of a control in the grid row that shows the text given.</summary>
        public string RowControl(string text, string id) => Regex.Match(Row(text), "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value;

        /// <summary>The markup of the grid row that shows the text given.</summary>
        public string Row(string text) => Html.Split("<tr").Single(r => r.Contains(">" + text + "<"));

        /// <summary>
        /// Counts the select buttons, one per data row on the current page.
        /// </summary>
        public int RowCount => Regex.Matches(Html, "\\$btnSelect\"").Count;

        /// <summary>
        /// Posts a copy of Fields, so the clicked name is not kept in Fields. Any non-empty value
        /// marks the submit button as the one pressed.
        /// </summary>
        public void Click(string id) => Post(new Dictionary<string, string>(Fields) { [Name(id)] = "x" });

        /// <summary>
        /// Takes a posted name such as RowControl gives. An image button's click is posted as its x
        /// and y coordinates.
        /// </summary>
        public void ClickImage(string name) => Post(new Dictionary<string, string>(Fields) { [name + ".x"] = "1", [name + ".y"] = "1" });

        /// <summary>Raises the postback event that the control's script link sends.</summary>
        public void Event(string id, string argument = "")
        {
            // Matches the quote around the target either raw or HTML-encoded as &#39;, with an
            // optional backslash before it.
            string target = Regex.Match(Html, "__doPostBack\\(\\\\?(?:'|&#39;)([^'&]*\\$" + id + ")").Groups[1].Value;
            Post(new Dictionary<string, string>(Fields) { ["__EVENTTARGET"] = target, ["__EVENTARGUMENT"] = argument });
        }

        public void Upload(string buttonId, string fileId, string fileName, byte[] data)
        {
            var content = new MultipartFormDataContent();
            foreach (var field in Fields)
            {
                content.Add(new StringContent(field.Value), field.Key);
            }
            content.Add(new StringContent("x"), Name(buttonId));
            content.Add(new ByteArrayContent(data), Name(fileId), fileName);
            Read(client.PostAsync(path, content).Result);
        }

        private void Post(Dictionary<string, string> form) => Read(client.PostAsync(path, new FormUrlEncodedContent(form)).Result);

        private void Read(HttpResponseMessage response)
        {
            Html = response.Content.ReadAsStringAsync().Result;
            // Html is set before the check, and the exception carries the server's error page.
            if (!response.IsSuccessStatusCode)
            {
                throw new InvalidOperationException(Html);
            }
            Fields.Clear();
            foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
            {
                string type = Attribute(input.Value, "type"), name = Attribute(input.Value, "name");
                // Skips fields a browser would not post: buttons and files unless used, and
                // checkboxes without "checked".
                if (name == null || type == "submit" || type == "image" || type == "file" || (type == "checkbox" && !input.Value.Contains("checked")))
                {
                    continue;
                }
                // A checked checkbox with no value posts "on".
                Fields[name] = Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                var options = Regex.Matches(select.Groups[2].Value, "<option[^>]*>");
                // Falls back to the first option when none is marked selected. First throws for a
                // select with no options.
                var chosen = options.FirstOrDefault(o => o.Value.Contains("selected")) ?? options.First();
                Fields[select.Groups[1].Value] = Attribute(chosen.Value, "value");
            }
        }

        private static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
