// Stand-in of the embedded browser engine behind Mono's WinForms WebBrowser (not a part of the
// product; Mono's Manager loads it from the assembly "mono-webkit" when MONO_BROWSER_ENGINE=webkit).
// A plain renderer: it fetches the page over HTTP, shows its text and its form's fields as WinForms
// controls on the browser control, posts the form on submit, keeps the cookies the server sets,
// asks for a user name and password when a reply is 401 with WWW-Authenticate: Basic (and sends them again),
// forgets both when the browser session ends (InternetSetOption of stubs/win32, on the add-in's logoff),
// raises the load events from which WinForms raises DocumentCompleted, and carries out each
// window.external.Name(args) call of the page's scripts on the WebBrowser's ObjectForScripting.
// No layout, styles, images or script engine; members that no page here needs throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        /// <summary>
        /// The cookies of every page of this browser session, as a browser profile keeps them. Mono's WebBrowser
        /// drops the headers given to Navigate, so they never reach the engine.
        /// </summary>
        static CookieContainer Cookies = new CookieContainer();

        /// <summary>The Basic Authorization header given for each server (scheme, host and port) in this browser session.</summary>
        static readonly Dictionary<string, string> Authorizations = new Dictionary<string, string>();

        /// <summary>The browser session the cookies and sign-ons belong to; it ends on InternetSetOption(INTERNET_OPTION_END_BROWSER_SESSION).</summary>
        static int Session;

        [DllImport("libprwin32.so")]
        static extern int BrowserSession();

        static readonly Regex Tokens = new Regex(@"<!--.*?-->|<(script|style|title)\b[^>]*>(.*?)</\1\s*>|<(/?)(\w+)([^>]*)>|([^<]+)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        static readonly Regex Attributes = new Regex(@"([\w-]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");
        static readonly Regex Breaks = new Regex(@"^(p|br|div|tr|table|h\d|li|ul|ol|form|hr|title)$", RegexOptions.IgnoreCase);
        /// <summary>
        /// An argument list ends at the first ')', even one inside a quoted string, where a script
        /// engine would read on.
        /// </summary>
        static readonly Regex Calls = new Regex(@"window\.external\.(\w+)\s*\(([^)]*)\)");
        static readonly Regex Variables = new Regex(@"var\s+(\w+)\s*=\s*(""[^""]*""|'[^']*'|-?[\d.]+)");
        static readonly Regex Arguments = new Regex(@"""[^""]*""|'[^']*'|[^,\s]+");

        System.Windows.Forms.WebBrowser m_Control;
        Document m_Document;
        string m_Url;

        /// <summary>handle: the WinForms WebBrowser control, on which the pages are shown.</summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            m_Control = Control.FromHandle(handle) as System.Windows.Forms.WebBrowser;
            return m_Control != null;
        }

        public bool Initialized { get { return m_Control != null; } }
        public IDocument Document { get { return m_Document; } }
        public INavigation Navigation { get { return this; } }
        public bool Offline { get { return false; } set { throw No(); } }

        public void Go(string url)
        {
            Fetch(url, null);
        }

        public void Go(string url, LoadFlags flags)
        {
            Fetch(url, null);
        }

        public void Reload()
        {
            Fetch(m_Url, null);
        }

        public void Reload(ReloadOption option)
        {
            Fetch(m_Url, null);
        }

        /// <summary>GET url, or POST the form fields in post; the reply is shown on the control's thread.</summary>
        void Fetch(string url, string post)
        {
            if (LoadStarted != null)
            {
                LoadStarted(this, new LoadStartedEventArgs(url, ""));
            }
            ThreadPool.QueueUserWorkItem(_ =>
            {
                string html, address = url, authorization, realm = null;
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                    lock (Authorizations)
                    {
                        int session = BrowserSession();
                        if (Session != session)
                        {
                            Session = session;
                            Cookies = new CookieContainer();
                            Authorizations.Clear();
                        }
                        request.CookieContainer = Cookies;
                        if (Authorizations.TryGetValue(request.RequestUri.GetLeftPart(UriPartial.Authority), out authorization))
                        {
                            request.Headers["Authorization"] = authorization;
                        }
                    }
                    if (post != null)
                    {
                        byte[] body = Encoding.UTF8.GetBytes(post);
                        request.Method = "POST";
                        request.ContentType = "application/x-www-form-urlencoded";
                        request.ContentLength = body.Length;
                        using (Stream s = request.GetRequestStream())
                        {
                            s.Write(body, 0, body.Length);
                        }
                    }
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        address = response.ResponseUri.ToString();
                        html = new StreamReader(response.GetResponseStream()).ReadToEnd();
                    }
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    html = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                    string challenge = ex.Response.Headers["WWW-Authenticate"] ?? "";
                    if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.Unauthorized && challenge.StartsWith("Basic", StringComparison.OrdinalIgnoreCase))
                    {
                        realm = Regex.Match(challenge, @"realm=""([^""]*)""").Groups[1].Value;
                    }
                }
                catch (System.Exception ex)
                {
                    html = "<p>" + WebUtility.HtmlEncode(ex.Message) + "</p>";
                }
                try
                {
                    m_Control.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (realm != null)
                        {
                            Ask(url, post, realm);
                        }
                        else
                        {
                            Show(address, html);
                        }
                    }));
                }
                catch (InvalidOperationException)
                {
                    // The window has closed meanwhile.
                }
            });
        }

        /// <summary>One form of the page: where it goes and the value of each named field.</summary>
        class PageForm
        {
            public string Action, Method;
            public List<KeyValuePair<string, Func<string>>> Fields = new List<KeyValuePair<string, Func<string>>>();
        }

        class Option
        {
            public string Value, Text;
            public override string ToString() { return Text; }
        }

        /// <summary>Shows the page, raises the load events, then runs the page's window.external calls.</summary>
        void Show(string url, string html)
        {
            if (m_Control.IsDisposed)
            {
                return;
            }
            m_Url = url;
            string title = "";
            FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = System.Drawing.SystemColors.Window };
            StringBuilder text = new StringBuilder();
            StringBuilder scripts = new StringBuilder();
            Action flush = () =>
            {
                string line = Regex.Replace(text.ToString(), @"[ \r\n]+", " ").Trim();
                if (line.Length > 0)
                {
                    page.Controls.Add(new Label { Text = WebUtility.HtmlDecode(line), AutoSize = true, MaximumSize = new System.Drawing.Size(Math.Max(200, m_Control.Width - 30), 0) });
                }
                text.Length = 0;
            };
            PageForm form = null;
            ComboBox select = null;
            Option option = null;
            foreach (Match m in Tokens.Matches(html))
            {
                if (m.Groups[1].Success)
                {
                    string tag = m.Groups[1].Value.ToLowerInvariant();
                    if (tag == "script")
                    {
                        scripts.AppendLine(m.Groups[2].Value);
                    }
                    else if (tag == "title")
                    {
                        title = WebUtility.HtmlDecode(m.Groups[2].Value.Trim());
                    }
                    continue;
                }
                if (m.Groups[6].Success)
                {
                    if (option != null)
                    {
                        option.Text += WebUtility.HtmlDecode(m.Groups[6].Value);
                    }
                    else if (select == null)
                    {
                        text.Append(m.Groups[6].Value);
                    }
                    continue;
                }
                if (!m.Groups[4].Success)
                {
                    continue; // a comment
                }
                string name = m.Groups[4].Value.ToLowerInvariant();
                bool end = m.Groups[3].Value == "/";
                Dictionary<string, string> a = Attributes.Matches(m.Groups[5].Value).Cast<Match>()
                    .GroupBy(x => x.Groups[1].Value.ToLowerInvariant()).ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value + g.First().Groups[3].Value + g.First().Groups[4].Value));
                if (Breaks.IsMatch(name))
                {
                    flush();
                }
                else if ((name == "td" || name == "th") && !end && text.ToString().Trim().Length > 0)
                {
                    text.Append(" | ");
                }
                if (name == "form" && !end)
                {
                    form = new PageForm { Action = Get(a, "action"), Method = Get(a, "method") };
                }
                else if (name == "form")
                {
                    form = null;
                }
                else if (name == "select" && !end)
                {
                    flush();
                    select = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = Get(a, "name"), Width = 300 };
                    page.Controls.Add(select);
                    ComboBox list = select;
                    Add(form, list.Name, () => list.SelectedItem == null ? "" : ((Option)list.SelectedItem).Value);
                }
                else if (name == "select")
                {
                    if (select.SelectedIndex < 0 && select.Items.Count > 0)
                    {
                        select.SelectedIndex = 0;
                    }
                    select = null;
                    option = null;
                }
                else if (name == "option" && select != null)
                {
                    option = end ? null : new Option { Value = a.ContainsKey("value") ? a["value"] : null, Text = "" };
                    if (option != null)
                    {
                        select.Items.Add(option);
                        if (a.ContainsKey("selected"))
                        {
                            select.SelectedItem = option;
                        }
                    }
                }
                else if (name == "input" && !end)
                {
                    Input(page, form, a, flush);
                }
            }
            foreach (ComboBox list in page.Controls.OfType<ComboBox>())
            {
                foreach (Option o in list.Items)
                {
                    o.Text = o.Text.Trim();
                    o.Value = o.Value ?? o.Text;
                }
            }
            flush();
            Put(page);

            m_Document = new Document(url, title, Cookies);
            if (LoadCommited != null)
            {
                LoadCommited(this, new LoadCommitedEventArgs(url));
            }
            if (LoadFinished != null)
            {
                LoadFinished(this, new LoadFinishedEventArgs(url));
            }
            // Runs only after LoadFinished, so the calls come after DocumentCompleted. A browser
            // runs a page's inline scripts while parsing, before the load ends. Every call in the
            // text is carried out, even one inside a function that is never called.
            Run(scripts.ToString());
        }

        /// <summary>page in place of the one shown.</summary>
        void Put(FlowLayoutPanel page)
        {
            m_Control.SuspendLayout();
            foreach (Control old in m_Control.Controls.OfType<FlowLayoutPanel>().ToList())
            {
                m_Control.Controls.Remove(old);
                old.Dispose();
            }
            m_Control.Controls.Add(page);
            m_Control.ResumeLayout();
        }

        /// <summary>
        /// The sign-on a browser asks for on a 401 with Basic: user name, password and OK, which sends the
        /// request again with their Authorization header, kept for the server. Nothing is loaded meanwhile.
        /// </summary>
        void Ask(string url, string post, string realm)
        {
            if (m_Control.IsDisposed)
            {
                return;
            }
            string server = new Uri(url).GetLeftPart(UriPartial.Authority);
            FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = System.Drawing.SystemColors.Window };
            TextBox user = new TextBox { Name = "username", Width = 300 };
            TextBox password = new TextBox { Name = "password", Width = 300, UseSystemPasswordChar = true };
            Button ok = new Button { Text = "OK", AutoSize = true };
            ok.Click += (s, e) =>
            {
                lock (Authorizations)
                {
                    Authorizations[server] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user.Text + ":" + password.Text));
                }
                Fetch(url, post);
            };
            page.Controls.AddRange(new Control[] { new Label { Text = server + " asks for a user name and password (" + realm + ").", AutoSize = true },
                new Label { Text = "User name", AutoSize = true }, user, new Label { Text = "Password", AutoSize = true }, password, ok });
            Put(page);
        }

        static string Get(Dictionary<string, string> a, string name)
        {
            string value;
            return a.TryGetValue(name, out value) ? value : "";
        }

        static void Add(PageForm form, string name, Func<string> value)
        {
            if (form != null && name.Length > 0)
            {
                form.Fields.Add(new KeyValuePair<string, Func<string>>(name, value));
            }
        }

        /// <summary>text and password fields are text boxes, a submit button posts its form, hidden fields are only sent.</summary>
        void Input(FlowLayoutPanel page, PageForm form, Dictionary<string, string> a, Action flush)
        {
            string type = Get(a, "type").ToLowerInvariant(), name = Get(a, "name"), value = Get(a, "value");
            if (type == "hidden")
            {
                Add(form, name, () => value);
            }
            else if (type == "submit" || type == "button")
            {
                // type="button" posts its form here, as submit does. In a browser such a button
                // does not submit.
                flush();
                Button button = new Button { Text = value.Length > 0 ? value : "Submit", Name = name, AutoSize = true };
                PageForm target = form;
                button.Click += (s, e) => Submit(target, name, value);
                page.Controls.Add(button);
            }
            else
            {
                // Every other type, checkbox and radio among them, becomes a text box whose text
                // is always sent. A browser sends a checkbox or radio only when it is checked.
                flush();
                TextBox box = new TextBox { Name = name, Text = value, Width = 300, UseSystemPasswordChar = type == "password" };
                page.Controls.Add(box);
                Add(form, name, () => box.Text);
            }
        }

        /// <summary>The form's fields, and the name of the button that sent it, to the form's action (the page itself if none).</summary>
        void Submit(PageForm form, string button, string value)
        {
            if (form == null)
            {
                return;
            }
            IEnumerable<string> fields = form.Fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value()));
            if (button.Length > 0)
            {
                // The button's pair goes last. A browser puts it at the button's place among the
                // fields.
                fields = fields.Concat(new[] { Uri.EscapeDataString(button) + "=" + Uri.EscapeDataString(value) });
            }
            string data = string.Join("&", fields);
            string action = new Uri(new Uri(m_Url), form.Action).ToString();
            if (form.Method.Equals("post", StringComparison.OrdinalIgnoreCase))
            {
                Fetch(action, data);
            }
            else
            {
                Fetch(action.Split('?')[0] + "?" + data, null);
            }
        }

        /// <summary>
        /// Each window.external.Name(args) call, in order, on the control's ObjectForScripting; an argument is
        /// a string or number, or a variable given one by "var name = value".
        /// </summary>
        void Run(string script)
        {
            Dictionary<string, string> variables = new Dictionary<string, string>();
            foreach (Match v in Variables.Matches(script))
            {
                // Each var takes the last value given to it anywhere in the scripts, whatever its
                // place relative to the calls, unlike a script engine, which follows the order of
                // execution.
                variables[v.Groups[1].Value] = Unquote(v.Groups[2].Value);
            }
            foreach (Match call in Calls.Matches(script))
            {
                object target = m_Control.ObjectForScripting;
                if (target == null || m_Control.IsDisposed)
                {
                    return;
                }
                string[] args = Arguments.Matches(call.Groups[2].Value).Cast<Match>()
                    .Select(x => variables.ContainsKey(x.Value) ? variables[x.Value] : Unquote(x.Value)).ToArray();
                MethodInfo method = target.GetType().GetMethods().First(x => x.Name == call.Groups[1].Value && x.GetParameters().Length == args.Length);
                method.Invoke(target, method.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray());
            }
        }

        static string Unquote(string s)
        {
            return s.Length >= 2 && (s[0] == '"' || s[0] == '\'') ? s.Substring(1, s.Length - 2) : s;
        }

        static System.Exception No() { return new NotSupportedException("not in the browser engine's stand-in"); }

        // Called by the control as it is shown, focused, sized and disposed: nothing to do here.
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }

        public void Render(byte[] data) { throw No(); }
        public void Render(string html) { throw No(); }
        public void Render(string html, string uri, string contentType) { throw No(); }
        public void ExecuteScript(string script) { throw No(); }
        public IWindow Window { get { throw No(); } }
        public bool Back() { throw No(); }
        public bool Forward() { throw No(); }
        public void Home() { throw No(); }
        public void Stop() { throw No(); }
        public void Go(int index) { throw No(); }
        public void Go(int index, bool relative) { throw No(); }
        public bool CanGoBack { get { throw No(); } }
        public bool CanGoForward { get { throw No(); } }
        public int HistoryCount { get { throw No(); } }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
    }
}
