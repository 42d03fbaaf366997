// Stand-in for Microsoft Word (the host): an in-memory Word application with documents holding real
// text, variables and bookmarks, so that the add-in runs on Linux. Not Office's code.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Word = Microsoft.Office.Interop.Word;

namespace OfficeStandIn
{
    /// <summary>
    /// Word's Application: Name "Microsoft Word", Documents with one open document, ActiveDocument,
    /// ActiveWindow, Windows, Selection and the application events.
    /// </summary>
    public class WordApplication : OfficeApplication
    {
        private int m_newDocuments;

        public WordApplication(string document = null) : base(typeof(Word.Application), "Microsoft Word", "Word")
        {
            Set("DisplayAlerts", -1 /* wdAlertsAll */).Set("ShowWindowsInTaskbar", true);
            On("ScreenRefresh", a => null);
            Documents = new HostCollection(typeof(Word.Documents), this);
            Windows = new HostCollection(typeof(Word.Windows), this);
            Set("Documents", Documents.Proxy).Set("Windows", Windows.Proxy);
            Documents.On("Add", a => AddDocument(null).Proxy);
            Documents.On("Open", a => OpenDocument((string)a[0]).Proxy);
            Get("ActiveDocument", () => ActiveDocument?.Proxy);
            Get("ActiveWindow", () => ActiveDocument?.Window.Proxy);
            Get("Selection", () => ((WordDocument)ActiveDocument)?.Selection.Proxy);
            On("Activate", a => null);
            AddDocument(document);
        }

        public override HostCollection Documents { get; }
        public override HostCollection Windows { get; }

        /// <summary>A new document ("Document1", ...) or one of the given name, made active.</summary>
        public WordDocument AddDocument(string fullName) =>
            Open(new WordDocument(this, fullName ?? "Document" + ++m_newDocuments), false);

        /// <summary>Opens a file: what the stand-in saved comes back; any other file opens empty.</summary>
        public WordDocument OpenDocument(string fileName)
        {
            var document = new WordDocument(this, fileName);
            document.ReadFile(fileName);
            return Open(document, true);
        }

        protected override void RaiseOpened(OfficeDocument document, bool opened) =>
            Raise(opened ? "DocumentOpen" : "NewDocument", document.Proxy);

        protected override void RaiseActivate(OfficeDocument document)
        {
            Raise("DocumentChange");
            Raise("WindowActivate", document.Proxy, document.Window.Proxy);
        }

        protected override void RaiseDeactivate(OfficeDocument document) =>
            Raise("WindowDeactivate", document.Proxy, document.Window.Proxy);

        protected override bool RaiseBeforeClose(OfficeDocument document)
        {
            object[] args = { document.Proxy, false };
            Raise("DocumentBeforeClose", args);
            return (bool)args[1];
        }

        protected internal override bool RaiseBeforeSave(OfficeDocument document, bool saveAs)
        {
            object[] args = { document.Proxy, saveAs, false };
            Raise("DocumentBeforeSave", args);
            return (bool)args[2];
        }

        protected internal override void RaiseAfterSave(OfficeDocument document)
        {
        }
    }

    /// <summary>
    /// A Word document: its text (ending, as in Word, with a paragraph mark that stays), Content and
    /// Range(start, end), the selection, Variables and Bookmarks.
    /// </summary>
    public class WordDocument : OfficeDocument
    {
        public WordDocument(WordApplication application, string fullName)
            : base(typeof(Word.Document), application, fullName, typeof(Word.Window))
        {
            Set("Type", 0 /* wdTypeDocument */).Set("SaveFormat", 16 /* wdFormatDocumentDefault */);
            Selection = new WordRange(typeof(Word.Selection), this, 0, 0);
            Window.Get("Selection", () => Selection.Proxy);
            Get("Content", () => new WordRange(typeof(Word.Range), this, 0, Text.Length).Proxy);
            On("Range", a => new WordRange(typeof(Word.Range), this, Given(a, 0) ? Convert.ToInt32(a[0]) : 0, Given(a, 1) ? Convert.ToInt32(a[1]) : Text.Length).Proxy);
            On("Save", a => { SaveTo(FullName, false); return null; });
            On("SaveAs", a => { SaveTo((string)a[0], true); return null; });
            On("SaveAs2", a => { SaveTo((string)a[0], true); return null; });
            On("Close", a => { application.Close(this); return null; });

            Variables = new HostCollection(typeof(Word.Variables), this);
            Variables.On("Add", a => AddVariable((string)a[0], Convert.ToString(a[1], CultureInfo.InvariantCulture)).Proxy);
            Bookmarks = new HostCollection(typeof(Word.Bookmarks), this);
            Bookmarks.On("Add", a =>
            {
                var range = Given(a, 1) ? (WordRange)Of(a[1]) : Selection;
                return AddBookmark((string)a[0], range.Start, range.End).Proxy;
            });
            Bookmarks.On("Exists", a => Bookmarks.Items.Any(b => string.Equals(b.Name, (string)a[0], StringComparison.OrdinalIgnoreCase)));
            Set("Variables", Variables.Proxy).Set("Bookmarks", Bookmarks.Proxy);
        }

        public string Text { get; set; } = "\r";
        public WordRange Selection { get; }
        public HostCollection Variables { get; }
        public HostCollection Bookmarks { get; }

        private static bool Given(object[] args, int index) => args.Length > index && OfficeApplication.Given(args[index]);

        public HostObject AddVariable(string name, string value)
        {
            var variable = Variables.Add(new HostObject(typeof(Word.Variable), this)).Set("Name", name).Set("Value", value);
            variable.Get("Index", () => Variables.Items.IndexOf(variable) + 1);
            variable.On("Delete", a => { Variables.Items.Remove(variable); Changed(); return null; });
            Changed();
            return variable;
        }

        public HostObject AddBookmark(string name, int start, int end)
        {
            Bookmarks.Items.RemoveAll(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase));
            var bookmark = Bookmarks.Add(new HostObject(typeof(Word.Bookmark), this)).Set("Name", name).Set("Start", start).Set("End", end);
            bookmark.Get("Range", () => new WordRange(typeof(Word.Range), this, (int)bookmark.Values["Start"], (int)bookmark.Values["End"]).Proxy);
            bookmark.Get("Empty", () => (int)bookmark.Values["Start"] == (int)bookmark.Values["End"]);
            bookmark.On("Delete", a => Bookmarks.Items.Remove(bookmark));
            bookmark.On("Select", a => { Selection.Start = (int)bookmark.Values["Start"]; Selection.End = (int)bookmark.Values["End"]; return null; });
            Changed();
            return bookmark;
        }

        /// <summary>Replaces the text from start to end; bookmarks after it move with the text.</summary>
        internal int Replace(int start, int end, string text)
        {
            // The last paragraph mark cannot be removed.
            end = Math.Min(end, Text.Length - 1);
            start = Math.Min(start, end);
            Text = Text.Substring(0, start) + text + Text.Substring(end);
            int shift = text.Length - (end - start);
            foreach (HostObject bookmark in Bookmarks.Items)
            {
                foreach (string edge in new[] { "Start", "End" })
                {
                    int at = (int)bookmark.Values[edge];
                    bookmark.Values[edge] = at >= end ? at + shift : Math.Min(at, start + text.Length);
                }
            }
            Changed();
            return start + text.Length;
        }

        protected override Type WindowsType => typeof(Word.Windows);

        protected override void Save(XElement root)
        {
            root.Add(new XElement("text", Text));
            root.Add(Variables.Items.Select(v => new XElement("variable", new XAttribute("name", v.Name), new XAttribute("value", v.Values["Value"]))));
            root.Add(Bookmarks.Items.Select(b => new XElement("bookmark", new XAttribute("name", b.Name), new XAttribute("start", b.Values["Start"]), new XAttribute("end", b.Values["End"]))));
        }

        protected override void Load(XElement root)
        {
            Text = ((string)root.Element("text") ?? string.Empty).Replace("\n", "\r");
            foreach (XElement variable in root.Elements("variable"))
            {
                AddVariable((string)variable.Attribute("name"), (string)variable.Attribute("value"));
            }
            foreach (XElement bookmark in root.Elements("bookmark"))
            {
                AddBookmark((string)bookmark.Attribute("name"), (int)bookmark.Attribute("start"), (int)bookmark.Attribute("end"));
            }
        }
    }

    /// <summary>A stretch of a document's text (a Range, or the Selection): Start, End, Text and edits.</summary>
    public class WordRange : HostObject
    {
        public WordRange(Type type, WordDocument document, int start, int end) : base(type, document)
        {
            Document = document;
            Start = Math.Min(start, document.Text.Length);
            End = Math.Min(Math.Max(end, Start), document.Text.Length);
            Set("Document", document.Proxy);
            Get("Start", () => Start).On("set_Start", a => Start = (int)a[0]);
            Get("End", () => End).On("set_End", a => End = (int)a[0]);
            Get("Text", () => document.Text.Substring(Start, End - Start));
            On("set_Text", a => End = document.Replace(Start, End, (string)a[0] ?? string.Empty));
            Get("Range", () => new WordRange(typeof(Word.Range), document, Start, End).Proxy);
            // The bookmarks inside the range.
            Get("Bookmarks", () =>
            {
                var inside = new HostCollection(typeof(Word.Bookmarks), this);
                inside.Items.AddRange(document.Bookmarks.Items.Where(b => (int)b.Values["Start"] >= Start && (int)b.Values["End"] <= End));
                return inside.Proxy;
            });
            Get("Duplicate", () => new WordRange(typeof(Word.Range), document, Start, End).Proxy);
            On("InsertAfter", a => End = document.Replace(End, End, (string)a[0]));
            On("InsertBefore", a => { int length = End - Start; End = document.Replace(Start, Start, (string)a[0]) + length; return null; });
            On("InsertParagraphAfter", a => End = document.Replace(End, End, "\r"));
            On("SetRange", a => { Start = (int)a[0]; End = (int)a[1]; return null; });
            // wdCollapseStart is 1, wdCollapseEnd 0; Word collapses to the start when no direction is given.
            On("Collapse", a => { if (a.Length > 0 && OfficeApplication.Given(a[0]) && Convert.ToInt32(a[0]) == 0) Start = End; else End = Start; return null; });
            On("Delete", a => { End = document.Replace(Start, End, string.Empty); return End - Start; });
            On("Select", a => { document.Selection.Start = Start; document.Selection.End = End; return null; });
            // Typing replaces the selection and leaves the insertion point after the text.
            On("TypeText", a => Start = End = document.Replace(Start, End, (string)a[0]));
            On("TypeParagraph", a => Start = End = document.Replace(Start, End, "\r"));
            // A line break (wdLineBreak, 6) is a vertical tab; page and section breaks are a form feed.
            On("InsertBreak", a => Start = End = document.Replace(Start, End, a.Length > 0 && OfficeApplication.Given(a[0]) && Convert.ToInt32(a[0]) == 6 ? "\v" : "\f"));
            On("Unselect", a => End = Start);
        }

        public WordDocument Document { get; }
        public int Start { get; set; }
        public int End { get; set; }
    }
}
