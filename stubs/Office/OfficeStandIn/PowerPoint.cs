// Stand-in for Microsoft PowerPoint (the host): an in-memory PowerPoint application with
// presentations, slides, shapes with text, tables and pictures, and tags, so that the add-in runs on
// Linux. Not Office's code.
using System;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn
{
    /// <summary>
    /// PowerPoint's Application: Name "Microsoft PowerPoint", Presentations with one open presentation,
    /// ActivePresentation, ActiveWindow (with its View's slide), Windows and the application events.
    /// </summary>
    public class PowerPointApplication : OfficeApplication
    {
        private int m_newPresentations;

        public PowerPointApplication(string presentation = null) : base(typeof(PowerPoint.Application), "Microsoft PowerPoint", "PowerPoint")
        {
            Set("HWND", 0).Set("WindowState", 3 /* ppWindowMaximized */).Set("DisplayAlerts", 2 /* ppAlertsAll */);
            Documents = new HostCollection(typeof(PowerPoint.Presentations), this);
            Windows = new HostCollection(typeof(PowerPoint.DocumentWindows), this);
            Set("Presentations", Documents.Proxy).Set("Windows", Windows.Proxy);
            Documents.On("Add", a => AddPresentation(null).Proxy);
            Documents.On("Open", a => OpenPresentation((string)a[0]).Proxy);
            Get("ActivePresentation", () => ActiveDocument?.Proxy);
            Get("ActiveWindow", () => ActiveDocument?.Window.Proxy);
            // From 2013 on the caption is the active presentation's; the frame reads "<caption> - PowerPoint".
            Get("Caption", () => ActiveDocument?.Name ?? "PowerPoint");
            AddPresentation(presentation);
        }

        public override HostCollection Documents { get; }
        public override HostCollection Windows { get; }

        /// <summary>A new presentation ("Presentation1", ...) with one slide, or one of the given name, made active.</summary>
        public PowerPointPresentation AddPresentation(string fullName)
        {
            var presentation = new PowerPointPresentation(this, fullName ?? "Presentation" + ++m_newPresentations);
            // Presentations.Add gives a presentation with one title slide in this stub, unlike
            // PowerPoint, where a new presentation made this way has no slides.
            presentation.AddSlide(1, 1 /* ppLayoutTitle */);
            presentation.Saved = true;
            return Open(presentation, false);
        }

        /// <summary>Opens a file: what the stand-in saved comes back; any other file opens with no slides.</summary>
        public PowerPointPresentation OpenPresentation(string fileName)
        {
            var presentation = new PowerPointPresentation(this, fileName);
            presentation.ReadFile(fileName);
            return Open(presentation, true);
        }

        protected override void RaiseOpened(OfficeDocument document, bool opened)
        {
            Raise(opened ? "PresentationOpen" : "NewPresentation", document.Proxy);
            Raise(opened ? "AfterPresentationOpen" : "AfterNewPresentation", document.Proxy);
        }

        protected override void RaiseActivate(OfficeDocument document) =>
            Raise("WindowActivate", document.Proxy, document.Window.Proxy);

        protected override void RaiseDeactivate(OfficeDocument document) =>
            Raise("WindowDeactivate", document.Proxy, document.Window.Proxy);

        protected override bool RaiseBeforeClose(OfficeDocument document)
        {
            Raise("PresentationClose", document.Proxy);
            return false;
        }

        /// <summary>PowerPoint's tags: names kept in capitals, a missing tag reads as "".</summary>
        internal static HostObject Tags(HostObject owner, OfficeDocument document)
        {
            var tags = new HostCollection(typeof(PowerPoint.Tags), owner);
            tags.On("Add", a =>
            {
                string name = ((string)a[0]).ToUpperInvariant();
                tags.Items.RemoveAll(t => t.Name == name);
                tags.Add(new HostObject(typeof(object), tags)).Set("Name", name).Set("Value", a[1]);
                document.Changed();
                return null;
            });
            tags.On("get_Item", a => tags.Items.FirstOrDefault(t => t.Name == ((string)a[0]).ToUpperInvariant())?.Values["Value"] ?? string.Empty);
            tags.On("Name", a => tags.Item(a[0]).Name);
            tags.On("Value", a => tags.Item(a[0]).Values["Value"]);
            tags.On("Delete", a => { tags.Items.RemoveAll(t => t.Name == ((string)a[0]).ToUpperInvariant()); document.Changed(); return null; });
            tags.On("GetEnumerator", a => tags.Items.Select(t => t.Values["Value"]).ToList().GetEnumerator());
            return tags;
        }

        protected internal override bool RaiseBeforeSave(OfficeDocument document, bool saveAs)
        {
            object[] args = { document.Proxy, false };
            Raise("PresentationBeforeSave", args);
            return (bool)args[1];
        }

        protected internal override void RaiseAfterSave(OfficeDocument document)
        {
            Raise("PresentationSave", document.Proxy);
        }
    }

    /// <summary>A presentation: slides with shapes, tags, page setup; the window's view shows one slide.</summary>
    public class PowerPointPresentation : OfficeDocument
    {
        private int m_nextSlideId = 256;

        public PowerPointPresentation(PowerPointApplication application, string fullName)
            : base(typeof(PowerPoint.Presentation), application, fullName, typeof(PowerPoint.DocumentWindow))
        {
            Slides = new HostCollection(typeof(PowerPoint.Slides), this);
            Set("Slides", Slides.Proxy).Set("Tags", PowerPointApplication.Tags(this, this).Proxy);
            Slides.On("Add", a => AddSlide(Convert.ToInt32(a[0]), Convert.ToInt32(a[1])).Proxy);
            Slides.On("FindBySlideID", a => Slides.Items.First(s => (int)s.Values["SlideID"] == Convert.ToInt32(a[0])).Proxy);
            var pageSetup = new HostObject(typeof(PowerPoint.PageSetup), this).Set("SlideWidth", 960f).Set("SlideHeight", 540f);
            Set("PageSetup", pageSetup.Proxy);
            Window.Set("Presentation", Proxy).Set("HWND", 0).Set("ViewType", 9 /* ppViewNormal */);
            Window.Get("ViewType", () => new Variant(Window.Values["ViewType"]));
            var view = new HostObject(typeof(PowerPoint.View), Window);
            view.Get("Slide", () => CurrentSlide?.Proxy).On("set_Slide", a => CurrentSlide = Of(a[0]));
            view.On("GotoSlide", a => CurrentSlide = Slides.Item(a[0]));
            Window.Set("View", view.Proxy);
            // In the normal view the selection is the slide shown.
            var selection = new HostObject(typeof(PowerPoint.Selection), Window).Set("Type", 1 /* ppSelectionSlides */);
            selection.Get("SlideRange", () =>
            {
                var range = new HostCollection(typeof(PowerPoint.SlideRange), selection);
                if (CurrentSlide != null) range.Add(CurrentSlide);
                return range.Proxy;
            });
            // Shapes chosen by Shape.Select; ShapeRange.Group() makes them one group shape.
            selection.Get("ShapeRange", () => ShapeRange(selection, SelectedShapes).Proxy);
            Window.Set("Selection", selection.Proxy);
            On("Save", a => { SaveTo(FullName, false); return null; });
            On("SaveAs", a => { SaveTo((string)a[0], true); return null; });
            On("SaveCopyAs", a => { WriteFile((string)a[0], false); return null; });
            On("Close", a => { application.Close(this); return null; });
        }

        public HostCollection Slides { get; }

        /// <summary>The shapes selected (Shape.Select), in the order chosen.</summary>
        public System.Collections.Generic.List<HostObject> SelectedShapes { get; private set; } = new System.Collections.Generic.List<HostObject>();

        private HostCollection ShapeRange(HostObject parent, System.Collections.Generic.List<HostObject> shapes)
        {
            var range = new HostCollection(typeof(PowerPoint.ShapeRange), parent);
            range.Items.AddRange(shapes);
            range.On("Group", a => Group(shapes.ToList()).Proxy);
            return range;
        }

        /// <summary>
        /// A group shape ("Group N") over the shapes' bounds, in their place on the slide; they become its
        /// GroupItems. Ungroup puts them back.
        /// </summary>
        private HostObject Group(System.Collections.Generic.List<HostObject> items)
        {
            var shapes = (HostCollection)Of(items[0].Values["Parent"]);
            Func<HostObject, string, float> at = (shape, edge) => Convert.ToSingle(shape.Values[edge], CultureInfo.InvariantCulture);
            float left = items.Min(i => at(i, "Left")), top = items.Min(i => at(i, "Top"));
            object[] bounds = { left, top, items.Max(i => at(i, "Left") + at(i, "Width")) - left, items.Max(i => at(i, "Top") + at(i, "Height")) - top };
            HostObject group = AddShape(shapes, "Group", 6 /* msoGroup */, shapes.Items.Max(i => (int)i.Values["Id"]) + 1, bounds);
            shapes.Items.RemoveAll(items.Contains);
            var groupItems = new HostCollection(typeof(PowerPoint.GroupShapes), group);
            groupItems.Items.AddRange(items);
            group.Set("GroupItems", groupItems.Proxy);
            group.On("Ungroup", a => { shapes.Items.Remove(group); shapes.Items.AddRange(items); Changed(); return ShapeRange(group, items).Proxy; });
            return group;
        }

        /// <summary>The slide the window shows.</summary>
        public HostObject CurrentSlide { get; set; }

        protected override Type WindowsType => typeof(PowerPoint.DocumentWindows);

        /// <summary>Inserts a slide at the 1-based index; it gets the next SlideID and is shown.</summary>
        public HostObject AddSlide(int index, int layout)
        {
            var slide = new HostObject(typeof(PowerPoint.Slide), this);
            int id = m_nextSlideId++;
            slide.Set("SlideID", id).Set("Name", "Slide" + id).Set("Layout", layout);
            slide.Get("SlideIndex", () => Slides.Items.IndexOf(slide) + 1).Get("SlideNumber", () => Slides.Items.IndexOf(slide) + 1);
            slide.Set("Tags", PowerPointApplication.Tags(slide, this).Proxy);
            var shapes = new HostCollection(typeof(PowerPoint.Shapes), slide);
            slide.Set("Shapes", shapes.Proxy);
            int nextShapeId = 2;
            Func<string, int, object[], object> add = (kind, type, a) => AddShape(shapes, kind, type, nextShapeId++, a).Proxy;
            shapes.On("AddTextbox", a => add("TextBox", 17 /* msoTextBox */, a.Skip(1).ToArray()));
            shapes.On("AddLabel", a => add("TextBox", 17, a.Skip(1).ToArray()));
            shapes.On("AddShape", a => add("Rectangle", 1 /* msoAutoShape */, a.Skip(1).ToArray()));
            shapes.On("AddPicture", a =>
            {
                // A picture given no size (-1) gets the file's own, in points.
                object[] bounds = a.Skip(3).ToArray();
                using (var image = System.Drawing.Image.FromFile((string)a[0]))
                {
                    float[] size = { image.Width * 72f / image.HorizontalResolution, image.Height * 72f / image.VerticalResolution };
                    for (int i = 2; i < bounds.Length; i++)
                        if (!OfficeApplication.Given(bounds[i]) || Convert.ToSingle(bounds[i], CultureInfo.InvariantCulture) < 0) bounds[i] = size[i - 2];
                }
                return add("Picture", 13 /* msoPicture */, bounds);
            });
            shapes.On("AddTable", a =>
            {
                object table = add("Table", 19 /* msoTable */, a.Skip(2).ToArray());
                AddTable(Of(table), Convert.ToInt32(a[0]), Convert.ToInt32(a[1]));
                return table;
            });
            slide.On("Delete", a => { Slides.Items.Remove(slide); Changed(); return null; });
            slide.On("Select", a => CurrentSlide = slide);
            // An index outside 1 to Count + 1 is moved to the nearer end in this stub, unlike
            // PowerPoint, which raises an error.
            Slides.Items.Insert(Math.Min(Math.Max(index, 1), Slides.Items.Count + 1) - 1, slide);
            CurrentSlide = slide;
            Changed();
            return slide;
        }

        /// <summary>A shape named like PowerPoint's ("TextBox 2"); position and size come from the call.</summary>
        public HostObject AddShape(HostCollection shapes, string kind, int type, int id, object[] bounds)
        {
            var shape = shapes.Add(new HostObject(typeof(PowerPoint.Shape), shapes));
            shape.Set("Id", id).Set("Name", kind + " " + id).Set("Type", type).Set("Visible", true).Set("AlternativeText", string.Empty);
            string[] edges = { "Left", "Top", "Width", "Height" };
            for (int i = 0; i < edges.Length; i++)
            {
                shape.Set(edges[i], bounds.Length > i && OfficeApplication.Given(bounds[i]) ? Convert.ToSingle(bounds[i], CultureInfo.InvariantCulture) : 0f);
            }
            shape.Set("Tags", PowerPointApplication.Tags(shape, this).Proxy);
            bool hasText = type != 13 && type != 19 && type != 6;
            shape.Set("HasTextFrame", hasText).Set("HasTable", type == 19);
            if (hasText)
            {
                AddTextFrame(shape);
            }
            shape.On("Delete", a => { shapes.Items.Remove(shape); Changed(); return null; });
            // Select(msoTrue) or Select() replaces the selection, Select(msoFalse) adds to it.
            shape.On("Select", a =>
            {
                if (a.Length == 0 || !OfficeApplication.Given(a[0]) || Convert.ToInt32(a[0]) != 0) SelectedShapes = new System.Collections.Generic.List<HostObject>();
                SelectedShapes.Add(shape);
                return null;
            });
            // The action on a click (ppMouseClick, 1) and on mouse-over (2): a hyperlink's address.
            var actions = new HostCollection(typeof(PowerPoint.ActionSettings), shape);
            for (int i = 0; i < 2; i++)
            {
                HostObject action = actions.Add(new HostObject(typeof(PowerPoint.ActionSetting), actions));
                action.Set("Hyperlink", new HostObject(typeof(PowerPoint.Hyperlink), action).Set("Address", string.Empty).Proxy);
            }
            shape.Set("ActionSettings", actions.Proxy);
            if (!hasText)
            {
                AddFill(shape);
            }
            // Format painter: picks up a shape's formatting and applies it to another.
            shape.Set("Rotation", 0f).On("PickUp", a => null).On("Apply", a => null);
            Changed();
            return shape;
        }

        /// <summary>The shape's (or table cell's) text frame: its text, font, paragraph format; and a fill.</summary>
        private void AddTextFrame(HostObject shape)
        {
            var frame = new HostObject(typeof(PowerPoint.TextFrame), shape);
            var text = new HostObject(typeof(PowerPoint.TextRange), frame).Set("Text", string.Empty);
            text.On("set_Text", a => { text.Values["Text"] = a[0] ?? string.Empty; Changed(); return null; });
            // InsertAfter returns the whole text range in this stub, unlike PowerPoint, which
            // returns the range of the text appended.
            text.On("InsertAfter", a => { text.Values["Text"] = (string)text.Values["Text"] + a[0]; Changed(); return text.Proxy; });
            var font = new HostObject(typeof(PowerPoint.Font), text).Set("Name", "Calibri").Set("Size", 18f).Set("Bold", false);
            font.Set("Color", new HostObject(typeof(PowerPoint.ColorFormat), font).Set("RGB", 0).Proxy);
            var paragraph = new HostObject(typeof(PowerPoint.ParagraphFormat), text);
            // Bullets: ppBulletNone (0), off.
            paragraph.Set("Bullet", new HostObject(typeof(PowerPoint.BulletFormat), paragraph).Set("Type", 0).Set("Visible", 0).Proxy);
            text.Set("Font", font.Proxy).Set("ParagraphFormat", paragraph.Proxy);
            frame.Set("TextRange", text.Proxy).Get("HasText", () => ((string)text.Values["Text"]).Length > 0);
            frame.On("DeleteText", a => text.Values["Text"] = string.Empty);
            shape.Set("TextFrame", frame.Proxy);
            AddFill(shape);
        }

        private static void AddFill(HostObject shape)
        {
            // Solid does nothing in this stub, unlike PowerPoint, which makes the fill one uniform
            // colour.
            var fill = new HostObject(typeof(PowerPoint.FillFormat), shape).On("Solid", a => null);
            shape.Set("Fill", fill.Set("ForeColor", new HostObject(typeof(PowerPoint.ColorFormat), fill).Set("RGB", 0xFFFFFF).Proxy).Proxy);
        }

        /// <summary>
        /// A table of rows by columns on the shape: Cell(row, column) has a shape with text; rows (25
        /// points high) and columns (100 points wide) are added and deleted, the shape's size follows.
        /// </summary>
        private void AddTable(HostObject shape, int rows, int columns)
        {
            var table = new HostObject(typeof(PowerPoint.Table), shape);
            var rowList = new HostCollection(typeof(PowerPoint.Rows), table);
            var columnList = new HostCollection(typeof(PowerPoint.Columns), table);
            var cells = new System.Collections.Generic.Dictionary<HostObject, System.Collections.Generic.List<HostObject>>();
            Func<HostObject, HostObject, HostObject> cell = (row, column) =>
            {
                var made = new HostObject(typeof(PowerPoint.Cell), table);
                var cellShape = new HostObject(typeof(PowerPoint.Shape), made).Set("HasTextFrame", true).Set("HasTable", false);
                cellShape.Get("Left", () => (float)shape.Values["Left"] + columnList.Items.TakeWhile(c => c != column).Sum(c => (float)c.Values["Width"]));
                cellShape.Get("Top", () => (float)shape.Values["Top"] + rowList.Items.TakeWhile(r => r != row).Sum(r => (float)r.Values["Height"]));
                cellShape.On("PickUp", a => null);
                AddTextFrame(cellShape);
                // Its borders by PpBorderType (top 1, left 2, bottom 3, right 4, diagonals 5 and 6): lines of a weight, dash style and colour.
                var borders = new HostCollection(typeof(PowerPoint.Borders), made);
                for (int i = 0; i < 6; i++)
                {
                    HostObject line = borders.Add(new HostObject(typeof(PowerPoint.LineFormat), borders)).Set("Weight", 0f).Set("Visible", 0);
                    line.Set("ForeColor", new HostObject(typeof(PowerPoint.ColorFormat), line).Set("RGB", 0).Proxy);
                }
                return made.Set("Shape", cellShape.Proxy).Set("Borders", borders.Proxy);
            };
            Func<int, HostObject> addRow = index =>
            {
                var row = new HostObject(typeof(PowerPoint.Row), rowList).Set("Height", 25f);
                rowList.Items.Insert(index < 1 ? rowList.Items.Count : index - 1, row);
                cells[row] = columnList.Items.Select(c => cell(row, c)).ToList();
                row.On("Delete", a => { rowList.Items.Remove(row); Changed(); return null; });
                Changed();
                return row;
            };
            Func<int, HostObject> addColumn = index =>
            {
                var column = new HostObject(typeof(PowerPoint.Column), columnList).Set("Width", 100f);
                int at = index < 1 ? columnList.Items.Count : index - 1;
                columnList.Items.Insert(at, column);
                foreach (HostObject row in rowList.Items) cells[row].Insert(at, cell(row, column));
                column.On("Delete", a =>
                {
                    int i = columnList.Items.IndexOf(column);
                    columnList.Items.RemoveAt(i);
                    foreach (HostObject row in rowList.Items) cells[row].RemoveAt(i);
                    Changed();
                    return null;
                });
                Changed();
                return column;
            };
            for (int c = 0; c < columns; c++) addColumn(-1);
            for (int r = 0; r < rows; r++) addRow(-1);
            rowList.On("Add", a => addRow(OfficeApplication.Given(a[0]) ? Convert.ToInt32(a[0]) : -1).Proxy);
            columnList.On("Add", a => addColumn(OfficeApplication.Given(a[0]) ? Convert.ToInt32(a[0]) : -1).Proxy);
            table.Set("Rows", rowList.Proxy).Set("Columns", columnList.Proxy);
            table.On("Cell", a => cells[rowList.Item(a[0])][Convert.ToInt32(a[1]) - 1].Proxy);
            shape.Set("Table", table.Proxy);
            // The shape's size is always the sum of the rows and columns, so the width and height
            // passed to AddTable are ignored in this stub, unlike PowerPoint, which spreads the
            // given width over the columns.
            shape.Get("Width", () => columnList.Items.Sum(c => (float)c.Values["Width"])).Get("Height", () => rowList.Items.Sum(r => (float)r.Values["Height"]));
        }

        protected override void Save(XElement root)
        {
            root.Add(Tags(this));
            foreach (HostObject slide in Slides.Items)
            {
                var shapes = (HostCollection)Of(slide.Values["Shapes"]);
                root.Add(new XElement("slide", new XAttribute("layout", slide.Values["Layout"]), Tags(slide), shapes.Items.Select(ShapeElement)));
            }
        }

        /// <summary>A shape, with a group's items as shapes inside it.</summary>
        private static XElement ShapeElement(HostObject s) =>
            new XElement("shape", new XAttribute("name", s.Name), new XAttribute("type", s.Values["Type"]), new XAttribute("alternativetext", s.Values["AlternativeText"]),
                new XAttribute("hyperlink", ClickLink(s).Values["Address"]),
                new[] { "Left", "Top", "Width", "Height" }.Select(e => new XAttribute(e.ToLowerInvariant(), Convert.ToString(s.Values[e], CultureInfo.InvariantCulture))),
                s.Values.TryGetValue("TextFrame", out object frame) ? new XElement("text", Text(frame)) : null,
                s.Values.TryGetValue("Table", out object table) ? TableElement((PowerPoint.Table)table) : null,
                Tags(s), s.Values.TryGetValue("GroupItems", out object items) ? ((HostCollection)Of(items)).Items.Select(ShapeElement) : null);

        /// <summary>The hyperlink that a click on the shape (ppMouseClick) follows.</summary>
        private static HostObject ClickLink(HostObject s) => Of(((HostCollection)Of(s.Values["ActionSettings"])).Items[0].Values["Hyperlink"]);

        private static string Text(object frame) => (string)((HostObject)Of(Of(frame).Values["TextRange"])).Values["Text"];

        /// <summary>A table as rows of cell texts.</summary>
        private static XElement TableElement(PowerPoint.Table table) =>
            new XElement("table", new XAttribute("columns", table.Columns.Count), Enumerable.Range(1, table.Rows.Count).Select(r =>
                new XElement("row", Enumerable.Range(1, table.Columns.Count).Select(c => new XElement("cell", Text(table.Cell(r, c).Shape.TextFrame))))));

        private static XElement[] Tags(HostObject owner) =>
            ((HostCollection)Of(owner.Values["Tags"])).Items.Select(t => new XElement("tag", new XAttribute("name", t.Name), new XAttribute("value", t.Values["Value"]))).ToArray();

        private static void LoadTags(XElement element, HostObject owner)
        {
            foreach (XElement tag in element.Elements("tag"))
            {
                ((PowerPoint.Tags)owner.Values["Tags"]).Add((string)tag.Attribute("name"), (string)tag.Attribute("value"));
            }
        }

        protected override void Load(XElement root)
        {
            LoadTags(root, this);
            foreach (XElement element in root.Elements("slide"))
            {
                HostObject slide = AddSlide(Slides.Items.Count + 1, (int)element.Attribute("layout"));
                LoadTags(element, slide);
                var shapes = (HostCollection)Of(slide.Values["Shapes"]);
                foreach (XElement s in element.Elements("shape"))
                {
                    LoadShape(s, shapes);
                }
            }
            CurrentSlide = Slides.Items.FirstOrDefault();
        }

        /// <summary>A saved shape on the slide; a group's items are loaded and grouped again.</summary>
        private HostObject LoadShape(XElement s, HostCollection shapes)
        {
            HostObject shape;
            if (s.Elements("shape").Any())
            {
                shape = Group(s.Elements("shape").Select(i => LoadShape(i, shapes)).ToList());
            }
            else
            {
                var bounds = new[] { "left", "top", "width", "height" }.Select(e => (object)(float)s.Attribute(e)).ToArray();
                shape = AddShape(shapes, string.Empty, (int)s.Attribute("type"), shapes.Items.Count + 2, bounds);
            }
            shape.Name = (string)s.Attribute("name");
            shape.Set("AlternativeText", (string)s.Attribute("alternativetext") ?? string.Empty);
            ClickLink(shape).Set("Address", (string)s.Attribute("hyperlink") ?? string.Empty);
            if (s.Element("text") != null)
            {
                ((HostObject)Of(Of(shape.Values["TextFrame"]).Values["TextRange"])).Values["Text"] = (string)s.Element("text");
            }
            XElement table = s.Element("table");
            if (table != null)
            {
                AddTable(shape, table.Elements("row").Count(), (int)table.Attribute("columns"));
                int r = 1;
                foreach (XElement row in table.Elements("row"))
                {
                    int c = 1;
                    foreach (XElement cell in row.Elements("cell"))
                        ((PowerPoint.Table)shape.Values["Table"]).Cell(r, c++).Shape.TextFrame.TextRange.Text = (string)cell;
                    r++;
                }
            }
            LoadTags(s, shape);
            return shape;
        }
    }

    /// <summary>
    /// The value of a member the interop stand-in declares dynamic (a variant in Office): it converts to
    /// the type the caller asks for, as the add-in's own mirror enum or a number.
    /// </summary>
    public sealed class Variant : DynamicObject
    {
        private readonly object m_value;

        public Variant(object value)
        {
            m_value = value;
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            result = binder.Type.IsInstanceOfType(m_value) ? m_value
                : binder.Type.IsEnum ? Enum.ToObject(binder.Type, Convert.ToInt32(m_value)) : Convert.ChangeType(m_value, binder.Type);
            return true;
        }
    }
}
