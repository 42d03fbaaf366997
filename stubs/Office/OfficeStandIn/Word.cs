// Stand-in for Microsoft Word (the host): an in-memory Word application with documents holding real
// text, variables, bookmarks, tables, DOCVARIABLE fields and inline pictures, so that the add-in runs on Linux. Not Office's code.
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
            // ScreenRefresh does nothing in this stub, whereas Word redraws the screen.
            On("ScreenRefresh", a => null);
            Documents = new HostCollection(typeof(Word.Documents), this);
            Windows = new HostCollection(typeof(Word.Windows), this);
            Set("Documents", Documents.Proxy).Set("Windows", Windows.Proxy);
            // Documents.Add ignores its arguments here and always makes an empty document; Word
            // bases the new document on the Template argument when one is given.
            Documents.On("Add", a => AddDocument(null).Proxy);
            // Documents.Open uses only the file name here; Word also honours ReadOnly, Visible and
            // its other arguments.
            Documents.On("Open", a => OpenDocument((string)a[0]).Proxy);
            Get("ActiveDocument", () => ActiveDocument?.Proxy);
            Get("ActiveWindow", () => ActiveDocument?.Window.Proxy);
            Get("Selection", () => ((WordDocument)ActiveDocument)?.Selection.Proxy);
            // Activate does nothing in this stub, whereas Word brings its window to the front.
            On("Activate", a => null);
            Set("Options", new WordFormat(typeof(Word.Options), this).Proxy);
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
    /// Range(start, end), the selection, Variables, Bookmarks, Tables, Fields and InlineShapes.
    /// </summary>
    public class WordDocument : OfficeDocument
    {
        public WordDocument(WordApplication application, string fullName)
            : base(typeof(Word.Document), application, fullName, typeof(Word.Window))
        {
            Set("Type", 0 /* wdTypeDocument */).Set("SaveFormat", 16 /* wdFormatDocumentDefault */);
            Selection = new WordRange(typeof(Word.Selection), this, 0, 0);
            Window.Get("Selection", () => Selection.Proxy);
            Window.Set("View", new WordFormat(typeof(Word.View), Window).Set("Type", 1 /* wdNormalView */).Proxy);
            // UndoClear does nothing in this stub, whereas Word empties the document's undo list.
            On("UndoClear", a => null);
            Get("Content", () => new WordRange(typeof(Word.Range), this, 0, Text.Length).Proxy);
            On("Range", a => new WordRange(typeof(Word.Range), this, Given(a, 0) ? Convert.ToInt32(a[0]) : 0, Given(a, 1) ? Convert.ToInt32(a[1]) : Text.Length).Proxy);
            On("Save", a => { SaveTo(FullName, false); return null; });
            // SaveAs and SaveAs2 use only the file name here; Word also honours FileFormat and the
            // other arguments.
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

            Tables = new HostCollection(typeof(Word.Tables), this);
            Tables.On("Add", a =>
            {
                var range = (WordRange)Of(a[0]);
                string row = new string('\a', Convert.ToInt32(a[2])) + "\r";
                int end = Replace(range.Start, range.End, string.Concat(Enumerable.Repeat(row, Convert.ToInt32(a[1]))));
                return AddTable(range.Start, end).Proxy;
            });
            Fields = new HostCollection(typeof(Word.Fields), this);
            // Updates each field; 0 when none failed.
            Fields.On("Update", a => { Fields.Items.ToList().ForEach(f => ((Word.Field)f.Proxy).Update()); return 0; });
            InlineShapes = new HostCollection(typeof(Word.InlineShapes), this);
            InlineShapes.On("AddPicture", a =>
            {
                var range = Given(a, 3) ? (WordRange)Of(a[3]) : Selection;
                // An inline picture stands in the text as one character, as in Word.
                int start = range.Start;
                return AddInlineShape(start, Replace(range.Start, range.End, "\u0001"), string.Empty).Proxy;
            });
            // Floating shapes: none are made by the jobs played here.
            var shapes = new HostCollection(typeof(Word.Shapes), this);
            // One section whose headers and footers hold no fields or pictures.
            var sections = new HostCollection(typeof(Word.Sections), this);
            var section = sections.Add(new WordFormat(typeof(Word.Section), this));
            foreach (string part in new[] { "Headers", "Footers" })
            {
                var headers = new HostCollection(typeof(Word.HeadersFooters), section);
                var header = headers.Add(new WordFormat(typeof(Word.HeaderFooter), section));
                var story = new WordFormat(typeof(Word.Range), header);
                story.Set("Fields", new HostCollection(typeof(Word.Fields), story).Proxy).Set("InlineShapes", new HostCollection(typeof(Word.InlineShapes), story).Proxy);
                header.Set("Range", story.Proxy);
                section.Set(part, headers.Proxy);
            }
            // Styles added by name (they take formatting); hyperlinks over a stretch of text; lists (bulleted or numbered paragraphs).
            var styles = new HostCollection(typeof(Word.Styles), this);
            styles.On("Add", a =>
            {
                HostObject style = styles.Add(new WordFormat(typeof(Word.Style), styles)).Set("Name", a[0]).Set("NameLocal", a[0]);
                return style.On("Delete", b => styles.Items.Remove(style)).Proxy;
            });
            Hyperlinks = new HostCollection(typeof(Word.Hyperlinks), this);
            Lists = new HostCollection(typeof(Word.Lists), this);
            Set("Tables", Tables.Proxy).Set("Fields", Fields.Proxy).Set("InlineShapes", InlineShapes.Proxy).Set("Shapes", shapes.Proxy).Set("Sections", sections.Proxy)
                .Set("Styles", styles.Proxy).Set("Hyperlinks", Hyperlinks.Proxy).Set("Lists", Lists.Proxy);
        }

        public HostCollection Tables { get; }
        public HostCollection Fields { get; }
        public HostCollection InlineShapes { get; }

        /// <summary>What keeps its place in the text as the text changes.</summary>
        private System.Collections.Generic.IEnumerable<HostObject> Tracked => Bookmarks.Items.Concat(Tables.Items).Concat(Fields.Items).Concat(InlineShapes.Items).Concat(Hyperlinks.Items).Concat(Lists.Items);

        public HostCollection Hyperlinks { get; }
        public HostCollection Lists { get; }

        internal HostObject Track(HostObject item, int start, int end)
        {
            item.Set("Start", start).Set("End", end);
            item.Get("Range", () => new WordRange(typeof(Word.Range), this, (int)item.Values["Start"], (int)item.Values["End"]).Proxy);
            return item;
        }

        public HostObject AddInlineShape(int start, int end, string alternativeText)
        {
            var shape = Track(InlineShapes.Add(new WordFormat(typeof(Word.InlineShape), this)), start, end).Set("AlternativeText", alternativeText);
            // A picture whose character was replaced is gone: Word refuses to delete it again.
            shape.On("Delete", a => InlineShapes.Items.Remove(shape) ? Replace((int)shape.Values["Start"], (int)shape.Values["End"], string.Empty)
                : throw new System.Runtime.InteropServices.COMException("The object has been deleted."));
            Changed();
            return shape;
        }

        /// <summary>A table over the text from start to end: rows end with a paragraph mark, cells with a cell mark (\a).</summary>
        public WordTable AddTable(int start, int end)
        {
            var table = Tables.Add(new WordTable(this));
            Track(table, start, end);
            Changed();
            return table;
        }

        /// <summary>A field whose result is the text from start to end; a DOCVARIABLE field shows the variable's value.</summary>
        public HostObject AddField(int start, int end, string code)
        {
            var field = Track(Fields.Add(new WordFormat(typeof(Word.Field), this)), start, end);
            var codeRange = new WordFormat(typeof(Word.Range), field).Set("Text", code);
            bool docVariable = code.Trim().StartsWith("DOCVARIABLE", StringComparison.OrdinalIgnoreCase);
            field.Set("Code", codeRange.Proxy).Set("Type", docVariable ? 64 /* wdFieldDocVariable */ : -1 /* wdFieldEmpty */);
            field.Get("Result", () => new WordRange(typeof(Word.Range), this, (int)field.Values["Start"], (int)field.Values["End"]).Proxy);
            Func<object[], object> update = a =>
            {
                int at = (int)field.Values["Start"];
                string name = ((string)codeRange.Values["Text"]).Trim().Substring("DOCVARIABLE".Length).Trim().Trim('"');
                HostObject variable = Variables.Items.Find(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase));
                field.Values["End"] = Replace(at, (int)field.Values["End"], variable == null ? "Error! No document variable supplied." : (string)variable.Values["Value"]);
                field.Values["Start"] = at;
                return true;
            };
            field.On("Update", update);
            field.On("Select", a => { Selection.Start = (int)field.Values["Start"]; Selection.End = (int)field.Values["End"]; return null; });
            field.On("Delete", a => { Fields.Items.Remove(field); Replace((int)field.Values["Start"], (int)field.Values["End"], string.Empty); return null; });
            // Unlinking leaves the result as plain text.
            field.On("Unlink", a => Fields.Items.Remove(field));
            if (docVariable)
            {
                update(null);
            }
            Changed();
            return field;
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

        /// <summary>A hyperlink over the text from start to end.</summary>
        public HostObject AddHyperlink(int start, int end, object address)
        {
            HostObject link = Hyperlinks.Add(new HostObject(typeof(Word.Hyperlink), this)).Set("Start", start).Set("End", end).Set("Address", address);
            link.Get("TextToDisplay", () => Text.Substring((int)link.Values["Start"], (int)link.Values["End"] - (int)link.Values["Start"]));
            return link.On("Delete", b => Hyperlinks.Items.Remove(link));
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

        /// <summary>
        /// Replaces the text from start to end; bookmarks, tables, fields and pictures after it move
        /// with the text, pictures within it go with their character, hyperlinks within it with their text when it is deleted.
        /// </summary>
        internal int Replace(int start, int end, string text)
        {
            // The last paragraph mark cannot be removed.
            end = Math.Min(end, Text.Length - 1);
            start = Math.Min(start, end);
            Text = Text.Substring(0, start) + text + Text.Substring(end);
            int shift = text.Length - (end - start);
            InlineShapes.Items.RemoveAll(i => start < end && (int)i.Values["Start"] >= start && (int)i.Values["End"] <= end);
            Hyperlinks.Items.RemoveAll(i => start < end && text.Length == 0 && (int)i.Values["Start"] >= start && (int)i.Values["End"] <= end);
            foreach (HostObject bookmark in Tracked)
            {
                // Text put in just after an item stays out of it, unless the item is empty; text put
                // in at a table's start is in its first cell.
                bool empty = (int)bookmark.Values["Start"] == (int)bookmark.Values["End"];
                bool table = bookmark is WordTable && start == end;
                foreach (string edge in new[] { "Start", "End" })
                {
                    int at = (int)bookmark.Values[edge];
                    bool after = at > end || at == end && (edge == "Start" && !table || start < end || empty);
                    bookmark.Values[edge] = after ? at + shift : Math.Min(at, start + text.Length);
                }
            }
            // The selection moves with the text after it, and where its text is removed it closes up.
            Func<int, int> follow = at => at > end ? at + shift : at > start ? Math.Min(at, start + text.Length) : at;
            Selection.Start = follow(Selection.Start);
            Selection.End = follow(Selection.End);
            Changed();
            return start + text.Length;
        }

        protected override Type WindowsType => typeof(Word.Windows);

        protected override void Save(XElement root)
        {
            // Cell marks and picture characters cannot stand in XML: they are kept as private-use characters.
            root.Add(new XElement("text", Text.Replace('\a', '\uE007').Replace('\u0001', '\uE001')));
            root.Add(Variables.Items.Select(v => new XElement("variable", new XAttribute("name", v.Name), new XAttribute("value", v.Values["Value"]))));
            root.Add(Bookmarks.Items.Select(b => new XElement("bookmark", new XAttribute("name", b.Name), new XAttribute("start", b.Values["Start"]), new XAttribute("end", b.Values["End"]))));
            root.Add(Tables.Items.Select(t => new XElement("table", new XAttribute("start", t.Values["Start"]), new XAttribute("end", t.Values["End"]))));
            root.Add(InlineShapes.Items.Select(i => new XElement("picture", new XAttribute("start", i.Values["Start"]), new XAttribute("end", i.Values["End"]), new XAttribute("alternativeText", i.Values["AlternativeText"]))));
            root.Add(Fields.Items.Select(f => new XElement("field", new XAttribute("start", f.Values["Start"]), new XAttribute("end", f.Values["End"]), new XAttribute("code", HostObject.Of(f.Values["Code"]).Values["Text"]))));
            root.Add(Hyperlinks.Items.Select(h => new XElement("hyperlink", new XAttribute("start", h.Values["Start"]), new XAttribute("end", h.Values["End"]), new XAttribute("address", h.Values["Address"]))));
        }

        protected override void Load(XElement root)
        {
            Text = ((string)root.Element("text") ?? string.Empty).Replace("\n", "\r").Replace('\uE007', '\a').Replace('\uE001', '\u0001');
            foreach (XElement variable in root.Elements("variable"))
            {
                AddVariable((string)variable.Attribute("name"), (string)variable.Attribute("value"));
            }
            foreach (XElement bookmark in root.Elements("bookmark"))
            {
                AddBookmark((string)bookmark.Attribute("name"), (int)bookmark.Attribute("start"), (int)bookmark.Attribute("end"));
            }
            foreach (XElement table in root.Elements("table"))
            {
                AddTable((int)table.Attribute("start"), (int)table.Attribute("end"));
            }
            foreach (XElement shape in root.Elements("picture"))
            {
                AddInlineShape((int)shape.Attribute("start"), (int)shape.Attribute("end"), (string)shape.Attribute("alternativeText"));
            }
            foreach (XElement field in root.Elements("field"))
            {
                AddField((int)field.Attribute("start"), (int)field.Attribute("end"), (string)field.Attribute("code"));
            }
            foreach (XElement link in root.Elements("hyperlink"))
            {
                AddHyperlink((int)link.Attribute("start"), (int)link.Attribute("end"), (string)link.Attribute("address"));
            }
        }
    }

    /// <summary>A stretch of a document's text (a Range, or the Selection): Start, End, Text and edits.</summary>
    public class WordRange : WordFormat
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
            Get("Tables", () => Within(document.Tables, typeof(Word.Tables)).Proxy);
            Get("InlineShapes", () => Within(document.InlineShapes, typeof(Word.InlineShapes)).Proxy);
            Get("Fields", () =>
            {
                HostCollection fields = Within(document.Fields, typeof(Word.Fields));
                fields.On("Add", a =>
                {
                    var range = (WordRange)Of(a[0]);
                    return document.AddField(range.Start, range.End, Convert.ToString(a.Length > 2 && OfficeApplication.Given(a[2]) ? a[2] : string.Empty)).Proxy;
                });
                return fields.Proxy;
            });
            // The text's tabs part the cells, its paragraph marks the rows.
            On("ConvertToTable", a =>
            {
                string text = document.Text.Substring(Start, End - Start).TrimEnd('\r').Replace("\t", "\a").Replace("\r", "\a\r") + "\a\r";
                int start = Start;
                End = document.Replace(Start, End, text);
                return document.AddTable(start, End).Proxy;
            });
            // Hyperlinks.Add(anchor, address, subAddress, screenTip, textToDisplay): the text shown replaces the anchor's,
            // and the new link replaces those within the anchor.
            Get("Hyperlinks", () =>
            {
                HostCollection links = Within(document.Hyperlinks, typeof(Word.Hyperlinks));
                links.On("Add", a =>
                {
                    var anchor = (WordRange)Of(a[0]);
                    document.Hyperlinks.Items.RemoveAll(l => (int)l.Values["Start"] >= anchor.Start && (int)l.Values["End"] <= anchor.End);
                    int end = a.Length > 4 && OfficeApplication.Given(a[4]) ? document.Replace(anchor.Start, anchor.End, Convert.ToString(a[4], CultureInfo.InvariantCulture)) : anchor.End;
                    return document.AddHyperlink(anchor.Start, end, a[1]).Proxy;
                });
                return links.Proxy;
            });
            // The range's paragraphs become a bulleted or numbered list.
            var listFormat = new WordFormat(typeof(Word.ListFormat), this);
            Func<string, Func<object[], object>> list = type => a => document.Lists.Add(new HostObject(typeof(Word.List), document)).Set("Start", Start).Set("End", End).Set("Type", type);
            listFormat.On("ApplyBulletDefault", list("bullet")).On("ApplyNumberDefault", list("number"));
            Set("ListFormat", listFormat.Proxy);
            // The cells of the tables in the range, which take formatting.
            Get("Cells", () => new WordFormat(typeof(Word.Cells), this).Proxy);
        }

        /// <summary>The items that overlap this range.</summary>
        private HostCollection Within(HostCollection all, Type type)
        {
            var inside = new HostCollection(type, this);
            inside.Items.AddRange(all.Items.Where(i => (int)i.Values["Start"] < Math.Max(End, Start + 1) && (int)i.Values["End"] > Start
                || (int)i.Values["Start"] == Start && (int)i.Values["End"] == End));
            return inside;
        }

        public WordDocument Document { get; }
        public int Start { get; set; }
        public int End { get; set; }
    }

    /// <summary>
    /// An object that takes formatting (Font, Borders, Shading, ParagraphFormat, ...): a property never
    /// set reads as a new such object, or as the type's empty value, and what is set is kept.
    /// </summary>
    public class WordFormat : HostObject
    {
        private readonly System.Collections.Generic.HashSet<string> m_handled = new System.Collections.Generic.HashSet<string>();

        public WordFormat(Type type, HostObject parent) : base(type, parent)
        {
        }

        public new HostObject On(string member, Func<object[], object> handler)
        {
            m_handled.Add(member);
            return base.On(member, handler);
        }

        public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
        {
            var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
            string name = call.MethodName.Substring(call.MethodName.LastIndexOf('.') + 1);
            Type type = (call.MethodBase as System.Reflection.MethodInfo)?.ReturnType;
            if (type != null && type != typeof(void) && name.StartsWith("get_", StringComparison.Ordinal))
            {
                string key = call.ArgCount == 0 ? name.Substring(4) : name.Substring(4) + "(" + string.Join(",", call.Args) + ")";
                if (m_handled.Contains(name))
                {
                    return base.Invoke(msg);
                }
                if (!Values.ContainsKey(key))
                {
                    Values[key] = type.IsInterface ? new WordFormat(type, this).Proxy : type == typeof(string) ? string.Empty : type.IsValueType ? Activator.CreateInstance(type) : null;
                }
                if (call.ArgCount > 0)
                {
                    base.On(name, a => Values[name.Substring(4) + "(" + string.Join(",", a) + ")"]);
                }
            }
            return base.Invoke(msg);
        }
    }

    /// <summary>A table: its text holds each cell's text and cell mark (\a), each row ending with a paragraph mark.</summary>
    public class WordTable : WordFormat
    {
        public WordTable(WordDocument document) : base(typeof(Word.Table), document)
        {
            Document = document;
            var rows = new WordFormat(typeof(Word.Rows), this);
            rows.Get("Count", () => Cells().Count);
            rows.On("get_Item", a => Row(Convert.ToInt32(a[0])).Proxy).On("Item", a => Row(Convert.ToInt32(a[0])).Proxy);
            rows.On("GetEnumerator", a => Enumerable.Range(1, Cells().Count).Select(i => Row(i).Proxy).ToList().GetEnumerator());
            var columns = new WordFormat(typeof(Word.Columns), this);
            columns.Get("Count", () => Cells().Max(r => r.Length));
            // DistributeWidth does nothing in this stub, whereas Word evens out the widths of the
            // columns.
            columns.On("DistributeWidth", a => null);
            Set("Rows", rows.Proxy).Set("Columns", columns.Proxy);
            On("Cell", a => Cell(Convert.ToInt32(a[0]), Convert.ToInt32(a[1])).Proxy);
            On("Delete", a => { document.Tables.Items.Remove(this); document.Replace((int)Values["Start"], (int)Values["End"], string.Empty); return null; });
            On("Select", a => { document.Selection.Start = (int)Values["Start"]; document.Selection.End = (int)Values["End"]; return null; });
        }

        public WordDocument Document { get; }

        /// <summary>Each row's cells as (start, end) of their text.</summary>
        public System.Collections.Generic.List<Tuple<int, int>[]> Cells()
        {
            var rows = new System.Collections.Generic.List<Tuple<int, int>[]>();
            var cells = new System.Collections.Generic.List<Tuple<int, int>>();
            int from = (int)Values["Start"];
            for (int at = from; at < (int)Values["End"]; at++)
            {
                char c = Document.Text[at];
                if (c == '\a')
                {
                    cells.Add(Tuple.Create(from, at));
                    from = at + 1;
                }
                else if (c == '\r' && cells.Count > 0 && from == at)
                {
                    rows.Add(cells.ToArray());
                    cells.Clear();
                    from = at + 1;
                }
            }
            return rows;
        }

        /// <summary>The text of each cell, row by row.</summary>
        public string[][] Text => Cells().Select(r => r.Select(c => Document.Text.Substring(c.Item1, c.Item2 - c.Item1)).ToArray()).ToArray();

        private HostObject Row(int index)
        {
            var row = new WordFormat(typeof(Word.Row), this);
            var cells = new HostCollection(typeof(Word.Cells), row);
            cells.Items.AddRange(Enumerable.Range(1, Cells()[index - 1].Length).Select(c => Cell(index, c)));
            row.Set("Cells", cells.Proxy).Set("Index", index);
            row.Get("Range", () => { var r = Cells()[index - 1]; return new WordRange(typeof(Word.Range), Document, r[0].Item1, r[r.Length - 1].Item2 + 2).Proxy; });
            return row;
        }

        private HostObject Cell(int row, int column)
        {
            var cell = new WordFormat(typeof(Word.Cell), this).Set("RowIndex", row).Set("ColumnIndex", column);
            cell.Get("Range", () => { var c = Cells()[row - 1][column - 1]; return new WordRange(typeof(Word.Range), Document, c.Item1, c.Item2).Proxy; });
            cell.On("Select", a => { var c = Cells()[row - 1][column - 1]; Document.Selection.Start = c.Item1; Document.Selection.End = c.Item2; return null; });
            return cell;
        }
    }
}
