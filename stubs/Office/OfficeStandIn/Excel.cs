// Stand-in for Microsoft Excel (the host): an in-memory Excel application with workbooks, worksheets
// holding real cell values, pictures and custom properties, defined names and cell styles, so that
// the add-in runs on Linux. Not Office's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace OfficeStandIn
{
    /// <summary>
    /// Excel's Application: Name "Microsoft Excel", Workbooks with one open workbook, ActiveWorkbook,
    /// ActiveSheet, ActiveCell/Selection, ActiveWindow, Windows and the application events.
    /// </summary>
    public class ExcelApplication : OfficeApplication
    {
        private int m_newBooks;

        public ExcelApplication(string workbook = null) : base(typeof(Excel.Application), "Microsoft Excel", "Excel")
        {
            Set("Hwnd", 0).Set("DisplayAlerts", true).Set("EnableEvents", true).Set("Interactive", true).Set("Ready", true);
            Set("CalculateBeforeSave", true).Set("Calculation", -4105 /* xlCalculationAutomatic */).Set("Cursor", -4143 /* xlDefault */);
            Set("StatusBar", false).Set("CutCopyMode", 0).Set("DecimalSeparator", ".").Set("ThousandsSeparator", ",").Set("UseSystemSeparators", true);
            Set("IgnoreRemoteRequests", false);
            Documents = new HostCollection(typeof(Excel.Workbooks), this);
            Windows = new HostCollection(typeof(Excel.Windows), this);
            Set("Workbooks", Documents.Proxy).Set("Windows", Windows.Proxy);
            Documents.On("Add", a => AddWorkbook(null).Proxy);
            Documents.On("Open", a => OpenWorkbook((string)a[0]).Proxy);
            Get("ActiveWorkbook", () => ActiveDocument?.Proxy);
            Get("ActiveWindow", () => ActiveDocument?.Window.Proxy);
            Get("ActiveSheet", () => ActiveWorkbook?.ActiveSheet.Proxy);
            Get("ActiveCell", () => ActiveWorkbook?.ActiveSheet.Selection.Cell(1, 1).Proxy);
            Get("Selection", () => ActiveWorkbook?.ActiveSheet.Selection.Proxy);
            Get("Sheets", () => ActiveWorkbook?.Values["Sheets"]);
            Get("Worksheets", () => ActiveWorkbook?.Values["Worksheets"]);
            Get("Names", () => ActiveWorkbook?.Values["Names"]);
            On("get_Range", a => ActiveWorkbook.ActiveSheet.Range(a[0], a[1]).Proxy);
            // Calculate does nothing here. Formulas are never evaluated, so a formula cell keeps
            // whatever value was last written to it, unlike Excel, which recalculates.
            On("Calculate", a => null);
            // Only the list separator is answered, and it is always a comma. Excel answers every
            // XlApplicationInternational index from the system's settings, but here any other
            // index throws.
            On("get_International", a => (Excel.XlApplicationInternational)a[0] == Excel.XlApplicationInternational.xlListSeparator ? (object)","
                : throw new NotSupportedException("The Office stand-in does not play International(" + a[0] + ")"));
            AddWorkbook(workbook);
        }

        public override HostCollection Documents { get; }
        public override HostCollection Windows { get; }
        public ExcelWorkbook ActiveWorkbook => (ExcelWorkbook)ActiveDocument;

        /// <summary>The range last copied without a destination (Range.Copy()).</summary>
        public ExcelRange Clipboard { get; set; }

        /// <summary>A new workbook ("Book1", "Book2", ...) or one of the given name, made active.</summary>
        public ExcelWorkbook AddWorkbook(string fullName) =>
            Open(new ExcelWorkbook(this, fullName ?? "Book" + ++m_newBooks), false);

        /// <summary>Opens a workbook file: what the stand-in saved comes back; any other file opens empty.</summary>
        public ExcelWorkbook OpenWorkbook(string fileName)
        {
            var workbook = new ExcelWorkbook(this, fileName);
            workbook.ReadFile(fileName);
            return Open(workbook, true);
        }

        protected override void RaiseOpened(OfficeDocument document, bool opened) =>
            Raise(opened ? "WorkbookOpen" : "NewWorkbook", document.Proxy);

        protected override void RaiseActivate(OfficeDocument document)
        {
            Raise("WorkbookActivate", document.Proxy);
            Raise("WindowActivate", document.Proxy, document.Window.Proxy);
        }

        protected override void RaiseDeactivate(OfficeDocument document)
        {
            Raise("WorkbookDeactivate", document.Proxy);
            Raise("WindowDeactivate", document.Proxy, document.Window.Proxy);
        }

        protected override bool RaiseBeforeClose(OfficeDocument document)
        {
            object[] args = { document.Proxy, false };
            Raise("WorkbookBeforeClose", args);
            return (bool)args[1];
        }

        protected internal override bool RaiseBeforeSave(OfficeDocument document, bool saveAs)
        {
            object[] args = { document.Proxy, saveAs, false };
            Raise("WorkbookBeforeSave", args);
            return (bool)args[2];
        }

        protected internal override void RaiseAfterSave(OfficeDocument document)
        {
            Raise("WorkbookAfterSave", document.Proxy, true);
        }
    }

    /// <summary>A workbook: worksheets, defined names, the active sheet; saved state and file.</summary>
    public class ExcelWorkbook : OfficeDocument
    {
        private int m_newSheets;

        public ExcelWorkbook(ExcelApplication application, string fullName)
            : base(typeof(Excel.Workbook), application, fullName, typeof(Excel.Window))
        {
            Set("FileFormat", 51 /* xlOpenXMLWorkbook */).Set("HasVBProject", false);
            Sheets = new HostCollection(typeof(Excel.Sheets), this);
            Names = new HostCollection(typeof(Excel.Names), this);
            Set("Worksheets", Sheets.Proxy).Set("Sheets", Sheets.Proxy).Set("Names", Names.Proxy);
            // Cell styles: the built-in "Normal" and those added by name.
            var styles = new HostCollection(typeof(Excel.Styles), this);
            Func<string, bool, HostObject> style = (name, builtIn) =>
            {
                // A style takes formatting (Font, Interior, alignments...) as Word's formatting objects do.
                var item = styles.Add(new WordFormat(typeof(Excel.Style), styles)).Set("Name", name).Set("NameLocal", name).Set("BuiltIn", builtIn);
                item.On("Delete", a => styles.Items.Remove(item));
                return item;
            };
            style("Normal", true);
            styles.On("Add", a => style((string)a[0], false).Proxy);
            Set("Styles", styles.Proxy);
            // A new sheet goes before the given sheet, after the given one, or before the active one, and becomes active.
            Sheets.On("Add", a =>
            {
                HostObject after = a.Length > 1 && OfficeApplication.Given(a[1]) ? Of(a[1]) : null;
                HostObject before = a.Length > 0 && OfficeApplication.Given(a[0]) ? Of(a[0]) : after == null ? ActiveSheet : null;
                ExcelWorksheet sheet = AddSheet(null, before != null ? Sheets.Items.IndexOf(before) : Sheets.Items.IndexOf(after) + 1);
                application.Raise("WorkbookNewSheet", Proxy, sheet.Proxy);
                sheet.Activate();
                return sheet.Proxy;
            });
            Names.On("Add", a => AddName((string)a[0], Convert.ToString(a[1], CultureInfo.InvariantCulture)).Proxy);
            Get("ActiveSheet", () => ActiveSheet.Proxy);
            Window.Get("ActiveSheet", () => ActiveSheet.Proxy).Get("ActiveCell", () => ActiveSheet.Selection.Cell(1, 1).Proxy);
            Window.Get("Selection", () => ActiveSheet.Selection.Proxy).Set("WindowState", -4137 /* xlMaximized */);
            On("Save", a => { SaveTo(FullName, false); return null; });
            // SaveAs uses only the file name; Excel also takes FileFormat and the other arguments.
            On("SaveAs", a => { SaveTo((string)a[0], true); return null; });
            On("SaveCopyAs", a => { WriteFile((string)a[0], false); return null; });
            On("Close", a => { App.Close(this); return null; });
            ActiveSheet = AddSheet(null);
            Saved = true;
        }

        public HostCollection Sheets { get; }
        public HostCollection Names { get; }
        public ExcelWorksheet ActiveSheet { get; set; }

        public ExcelWorksheet Sheet(string name) => (ExcelWorksheet)Sheets.Item(name);

        public ExcelWorksheet AddSheet(string name, int at = -1)
        {
            var sheet = new ExcelWorksheet(this, name ?? "Sheet" + ++m_newSheets);
            Sheets.Items.Insert(at < 0 ? Sheets.Items.Count : at, sheet);
            Changed();
            return sheet;
        }

        /// <summary>A workbook-level name; RefersTo is a formula such as "=Sheet1!$A$1:$B$2".</summary>
        public HostObject AddName(string name, string refersTo)
        {
            Names.Items.RemoveAll(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase));
            var item = Names.Add(new HostObject(typeof(Excel.Name), this));
            item.Set("Name", name).Set("NameLocal", name).Set("RefersTo", refersTo).Set("Visible", true);
            item.Get("Value", () => item.Values["RefersTo"]).Get("Index", () => Names.Items.IndexOf(item) + 1);
            item.Get("RefersToRange", () => Resolve(Convert.ToString(item.Values["RefersTo"], CultureInfo.InvariantCulture)).Proxy);
            item.On("Delete", a => Names.Items.Remove(item));
            Changed();
            return item;
        }

        /// <summary>The range a reference such as "=Sheet1!$A$1:$B$2" or "Sheet1!A1" stands for.</summary>
        public ExcelRange Resolve(string reference)
        {
            string text = reference.TrimStart('=');
            int bang = text.LastIndexOf('!');
            ExcelWorksheet sheet = bang < 0 ? ActiveSheet : Sheet(text.Substring(0, bang).Trim('\''));
            return sheet.Range(text.Substring(bang + 1), null);
        }

        protected override Type WindowsType => typeof(Excel.Windows);

        /// <summary>What a saved picture keeps: its names, place and size (Excel keeps the picture itself too).</summary>
        private static readonly string[] PictureValues = { "Name", "AlternativeText", "Left", "Top", "Width", "Height" };

        protected override void Save(XElement root)
        {
            foreach (ExcelWorksheet sheet in Sheets.Items)
            {
                root.Add(new XElement("sheet", new XAttribute("name", sheet.Name), new XAttribute("visible", Convert.ToInt32(sheet.Values["Visible"])),
                    sheet.Properties.Items.Select(p => new XElement("customProperty", new XAttribute("name", p.Name), Value(p.Values["Value"]))),
                    sheet.Cells.Select(c => new XElement("cell", new XAttribute("row", c.Key.Item1), new XAttribute("column", c.Key.Item2),
                        Value(c.Value.Value), c.Value.Formula == null ? null : new XAttribute("formula", c.Value.Formula))),
                    sheet.Shapes.Items.Select(s => new XElement("picture", PictureValues.Select(v => new XAttribute(v.ToLowerInvariant(), s.Values[v])))),
                    sheet.Hyperlinks.Items.Select(h => new XElement("hyperlink", new XAttribute("anchor", ((ExcelRange)Of(h.Values["Range"])).Address()),
                        new XAttribute("address", h.Values["Address"]), Value(h.Values["TextToDisplay"])))));
            }
            root.Add(Names.Items.Select(n => new XElement("name", new XAttribute("name", n.Name), new XAttribute("refersTo", n.Values["RefersTo"]))));
        }

        protected override void Load(XElement root)
        {
            Sheets.Items.Clear();
            m_newSheets = 0;
            foreach (XElement element in root.Elements("sheet"))
            {
                ExcelWorksheet sheet = AddSheet((string)element.Attribute("name"));
                sheet.Values["Visible"] = (int)element.Attribute("visible");
                foreach (XElement property in element.Elements("customProperty"))
                {
                    sheet.AddProperty((string)property.Attribute("name"), Value(property));
                }
                foreach (XElement cell in element.Elements("cell"))
                {
                    sheet.Cells[Tuple.Create((int)cell.Attribute("row"), (int)cell.Attribute("column"))] =
                        new ExcelCell { Value = Value(cell), Formula = (string)cell.Attribute("formula") };
                }
                foreach (XElement picture in element.Elements("picture"))
                {
                    HostObject shape = sheet.AddPicture(null, PictureValues.Skip(2).Select(v => (object)(float)picture.Attribute(v.ToLowerInvariant())).ToArray());
                    shape.Set("Name", (string)picture.Attribute("name")).Set("AlternativeText", (string)picture.Attribute("alternativetext"));
                }
                foreach (XElement link in element.Elements("hyperlink"))
                {
                    sheet.AddHyperlink(sheet.Range((string)link.Attribute("anchor"), null), (string)link.Attribute("address"), Value(link));
                }
            }
            // Excel opens on a visible sheet: the add-in's hidden cache sheet comes first.
            ActiveSheet = Sheets.Items.Cast<ExcelWorksheet>().FirstOrDefault(s => Convert.ToInt32(s.Values["Visible"]) == -1) ?? (ExcelWorksheet)Sheets.Items[0];
            foreach (XElement name in root.Elements("name"))
            {
                AddName((string)name.Attribute("name"), (string)name.Attribute("refersTo"));
            }
        }
    }

    /// <summary>What a cell holds: its value (double, string, bool, DateTime or null) and formula.</summary>
    public class ExcelCell
    {
        public object Value;
        public string Formula;
        public object NumberFormat;
    }

    /// <summary>A worksheet: its cells (by row and column, 1-based), the selection, custom properties.</summary>
    public class ExcelWorksheet : HostObject
    {
        public const int MaxRows = 1048576;
        public const int MaxColumns = 16384;

        public ExcelWorksheet(ExcelWorkbook workbook, string name) : base(typeof(Excel.Worksheet), workbook)
        {
            Workbook = workbook;
            Name = name;
            Selection = Range(1, 1, 1, 1);
            Set("Visible", -1 /* xlSheetVisible */).Set("CodeName", name).Set("StandardWidth", 8.43);
            Get("Index", () => workbook.Sheets.Items.IndexOf(this) + 1);
            Get("Cells", () => Range(1, 1, MaxRows, MaxColumns).Proxy);
            Get("Rows", () => new ExcelRange(this, 1, 1, MaxRows, MaxColumns, 'r').Proxy);
            Get("Columns", () => new ExcelRange(this, 1, 1, MaxRows, MaxColumns, 'c').Proxy);
            Get("UsedRange", () => UsedRange().Proxy);
            On("get_Range", a => Range(a[0], a[1]).Proxy);
            On("Activate", a => { Activate(); return null; });
            On("Select", a => { Activate(); return null; });
            // Excel refuses to delete a workbook's only visible sheet; this removes any sheet, the
            // last one too.
            On("Delete", a => workbook.Sheets.Items.Remove(this));
            Properties = new HostCollection(typeof(Excel.CustomProperties), this);
            Properties.On("Add", a => AddProperty((string)a[0], a[1]).Proxy);
            Set("CustomProperties", Properties.Proxy);
            Set("Names", new HostCollection(typeof(Excel.Names), this).Proxy);
            Shapes = new HostCollection(typeof(Excel.Shapes), this);
            Shapes.On("AddPicture", a => AddPicture((string)a[0], a.Skip(3).ToArray()).Proxy);
            Set("Shapes", Shapes.Proxy);
            // Hyperlinks: each shows its text in its anchor's cells and knows its address.
            Hyperlinks = new HostCollection(typeof(Excel.Hyperlinks), this);
            Hyperlinks.On("Add", a => AddHyperlink((ExcelRange)Of(a[0]), a[1], a[4]).Proxy);
        }

        public HostCollection Hyperlinks { get; }

        /// <summary>As in Excel, the new hyperlink replaces those of the cells it covers.</summary>
        public HostObject AddHyperlink(ExcelRange anchor, object address, object text)
        {
            Hyperlinks.Items.RemoveAll(h => ((ExcelRange)Of(h.Values["Range"])).Overlaps(anchor));
            var link = Hyperlinks.Add(new HostObject(typeof(Excel.Hyperlink), Hyperlinks)).Set("Address", address).Set("TextToDisplay", text).Set("Range", anchor.Proxy);
            link.On("Delete", b => Hyperlinks.Items.Remove(link));
            anchor.Write(text, (c, v) => c.Value = v);
            return link;
        }

        /// <summary>The formatting objects of ranges, by address and part ("$A$1:$B$2/Borders").</summary>
        public Dictionary<string, WordFormat> Formats { get; } = new Dictionary<string, WordFormat>();

        public HostCollection Shapes { get; }

        /// <summary>
        /// A picture named like Excel's ("Picture 1"), at the position and size given (-1: the file's own
        /// size in points); it knows the cells under its corners and scales against the file's own size.
        /// A picture of a saved workbook, read back (no file), counts the size it was saved at as its own.
        /// </summary>
        public HostObject AddPicture(string fileName, object[] bounds)
        {
            var shape = Shapes.Add(new HostObject(typeof(Excel.Shape), Shapes));
            shape.Set("Name", "Picture " + Shapes.Items.Count).Set("Type", 13 /* msoPicture */).Set("Visible", true).Set("FileName", fileName);
            shape.Set("AlternativeText", string.Empty).Set("OnAction", string.Empty).Set("LockAspectRatio", true).Set("Rotation", 0f);
            float[] own = { 0f, 0f, Convert.ToSingle(bounds[2], CultureInfo.InvariantCulture), Convert.ToSingle(bounds[3], CultureInfo.InvariantCulture) };
            if (fileName != null)
            {
                using (var image = System.Drawing.Image.FromFile(fileName))
                {
                    own = new[] { 0f, 0f, image.Width * 0.75f, image.Height * 0.75f };
                }
            }
            string[] edges = { "Left", "Top", "Width", "Height" };
            for (int i = 0; i < edges.Length; i++)
            {
                float value = Convert.ToSingle(bounds[i], CultureInfo.InvariantCulture);
                shape.Set(edges[i], value == -1 ? own[i] : value);
            }
            Func<string, double> at = edge => Convert.ToDouble(shape.Values[edge], CultureInfo.InvariantCulture);
            // TopLeftCell and BottomRightCell assume cells of a fixed 48 by 15 points, not Excel's
            // actual column widths and row heights.
            shape.Get("TopLeftCell", () => Range((int)(at("Top") / 15) + 1, (int)(at("Left") / 48) + 1, 1, 1).Proxy);
            shape.Get("BottomRightCell", () => Range((int)((at("Top") + at("Height")) / 15) + 1, (int)((at("Left") + at("Width")) / 48) + 1, 1, 1).Proxy);
            shape.On("ScaleHeight", a => shape.Set("Height", Convert.ToSingle(a[0]) * (Convert.ToInt32(a[1]) != 0 ? own[3] : (float)at("Height"))));
            shape.On("ScaleWidth", a => shape.Set("Width", Convert.ToSingle(a[0]) * (Convert.ToInt32(a[1]) != 0 ? own[2] : (float)at("Width"))));
            // The stand-in keeps no picture formatting to copy.
            shape.On("PickUp", a => null).On("Apply", a => null);
            shape.On("Delete", a => { Shapes.Items.Remove(shape); Workbook.Changed(); return null; });
            Workbook.Changed();
            return shape;
        }

        public ExcelWorkbook Workbook { get; }
        public HostCollection Properties { get; }

        public HostObject AddProperty(string name, object value)
        {
            var property = Properties.Add(new HostObject(typeof(Excel.CustomProperty), Properties)).Set("Name", name).Set("Value", value);
            property.On("Delete", b => { Properties.Items.Remove(property); Workbook.Changed(); return null; });
            Workbook.Changed();
            return property;
        }
        public Dictionary<Tuple<int, int>, ExcelCell> Cells { get; } = new Dictionary<Tuple<int, int>, ExcelCell>();
        public ExcelRange Selection { get; set; }

        public object this[int row, int column]
        {
            get { return Cells.TryGetValue(Tuple.Create(row, column), out ExcelCell cell) ? cell.Value : null; }
            set { Cell(row, column).Value = value; }
        }

        internal ExcelCell Cell(int row, int column)
        {
            var key = Tuple.Create(row, column);
            if (!Cells.TryGetValue(key, out ExcelCell cell))
            {
                Cells[key] = cell = new ExcelCell();
            }
            return cell;
        }

        public void Activate()
        {
            // Only SheetActivate is raised; Excel also raises SheetDeactivate for the sheet left.
            Workbook.ActiveSheet = this;
            ((ExcelApplication)Workbook.App).Raise("SheetActivate", Proxy);
        }

        public ExcelRange Range(int row, int column, int rows, int columns) => new ExcelRange(this, row, column, rows, columns, 'x');

        /// <summary>Range("A1"), Range("A1:B2"), Range("$A$1"), Range(cell1, cell2) with either ranges or addresses.</summary>
        public ExcelRange Range(object cell1, object cell2)
        {
            ExcelRange first = Of(cell1) as ExcelRange ?? Parse(Convert.ToString(cell1, CultureInfo.InvariantCulture));
            if (!OfficeApplication.Given(cell2))
            {
                return first;
            }
            ExcelRange last = Of(cell2) as ExcelRange ?? Parse(Convert.ToString(cell2, CultureInfo.InvariantCulture));
            int row = Math.Min(first.Row, last.Row), column = Math.Min(first.Column, last.Column);
            // On the sheet of the first cell, as Excel's Range(cell1, cell2) with ranges of another sheet.
            return first.Sheet.Range(row, column, Math.Max(first.LastRow, last.LastRow) - row + 1, Math.Max(first.LastColumn, last.LastColumn) - column + 1);
        }

        /// <summary>"A1:B2", "Sheet1!A1" or "'My Sheet'!A1" (the sheet named), or a defined name.</summary>
        private ExcelRange Parse(string address)
        {
            if (address.Contains(","))
            {
                // A union of areas counts as the rectangle around them.
                ExcelRange[] areas = address.Split(',').Select(Parse).ToArray();
                // Excel keeps each area apart, with Areas.Count above one. Here the cells between
                // the areas are read and written too.
                int top = areas.Min(r => r.Row), left = areas.Min(r => r.Column);
                return areas[0].Sheet.Range(top, left, areas.Max(r => r.LastRow) - top + 1, areas.Max(r => r.LastColumn) - left + 1);
            }
            if (address.Contains("!"))
            {
                return Workbook.Resolve(address);
            }
            HostObject name = Workbook.Names.Items.Find(n => string.Equals(n.Name, address, StringComparison.OrdinalIgnoreCase));
            if (name != null)
            {
                return Workbook.Resolve(Convert.ToString(name.Values["RefersTo"], CultureInfo.InvariantCulture));
            }
            string[] parts = address.Replace("$", string.Empty).ToUpperInvariant().Split(':');
            int[] a = ParseCell(parts[0]), b = parts.Length > 1 ? ParseCell(parts[1]) : a;
            if (parts.Length > 1)
            {
                // Whole columns ("A:B") or whole rows ("1:3").
                if (a[0] == 0) { a[0] = 1; b[0] = MaxRows; }
                if (a[1] == 0) { a[1] = 1; b[1] = MaxColumns; }
            }
            return Range(a[0], a[1], b[0] - a[0] + 1, b[1] - a[1] + 1);
        }

        private static int[] ParseCell(string cell)
        {
            int column = 0, i = 0;
            for (; i < cell.Length && char.IsLetter(cell[i]); i++)
            {
                column = column * 26 + cell[i] - 'A' + 1;
            }
            if (cell.Length == 0 || !cell.Skip(i).All(char.IsDigit))
            {
                throw new System.Runtime.InteropServices.COMException("Not a cell reference: " + cell, unchecked((int)0x800A03EC));
            }
            return new[] { i < cell.Length ? int.Parse(cell.Substring(i), CultureInfo.InvariantCulture) : 0, column };
        }

        public ExcelRange UsedRange()
        {
            if (Cells.Count == 0)
            {
                return Range(1, 1, 1, 1);
            }
            var used = Cells.Where(c => c.Value.Value != null || c.Value.Formula != null).Select(c => c.Key).DefaultIfEmpty(Tuple.Create(1, 1)).ToList();
            int row = used.Min(k => k.Item1), column = used.Min(k => k.Item2);
            return Range(row, column, used.Max(k => k.Item1) - row + 1, used.Max(k => k.Item2) - column + 1);
        }
    }

    /// <summary>
    /// A rectangle of cells. Value2/Value/Formula/Text/NumberFormat read and write the sheet's cells
    /// (one value for one cell, a 1-based object[,] for more); Rows/Columns count rows or columns.
    /// </summary>
    public class ExcelRange : HostObject
    {
        private readonly char m_countBy;

        public ExcelRange(ExcelWorksheet sheet, int row, int column, int rows, int columns, char countBy)
            : base(typeof(Excel.Range), sheet)
        {
            Sheet = sheet;
            Row = row;
            Column = column;
            Rows = rows;
            Columns = columns;
            m_countBy = countBy;
            Set("Row", row).Set("Column", column).Set("Worksheet", sheet.Proxy);
            Get("Count", () => countBy == 'r' ? rows : countBy == 'c' ? columns : rows * columns);
            // Position and size in points: every column is 48 points wide, every row 15 high (Excel's standard).
            Get("Left", () => (column - 1) * 48.0).Get("Top", () => (row - 1) * 15.0).Get("Width", () => columns * 48.0).Get("Height", () => rows * 15.0);
            Get("Rows", () => new ExcelRange(sheet, row, column, rows, columns, 'r').Proxy);
            Get("Columns", () => new ExcelRange(sheet, row, column, rows, columns, 'c').Proxy);
            Get("Cells", () => new ExcelRange(sheet, row, column, rows, columns, 'x').Proxy);
            Get("EntireRow", () => new ExcelRange(sheet, row, 1, rows, ExcelWorksheet.MaxColumns, 'r').Proxy);
            Get("EntireColumn", () => new ExcelRange(sheet, 1, column, ExcelWorksheet.MaxRows, columns, 'c').Proxy);
            // Value2 and Value read the same stored object. A date stored as DateTime comes back
            // as DateTime from Value2 too, where Excel gives its serial number as a double.
            Get("Value2", () => Read(c => c.Value));
            On("get_Value", a => Read(c => c.Value));
            Get("Value", () => Read(c => c.Value));
            Get("Formula", () => Read(c => c.Formula ?? Convert.ToString(c.Value, CultureInfo.InvariantCulture)));
            // Text ignores NumberFormat and converts the value with the current culture; Excel
            // shows the value as formatted for the cell.
            Get("Text", () => Read(c => Convert.ToString(c.Value, CultureInfo.CurrentCulture)));
            Get("NumberFormat", () => Read(c => c.NumberFormat ?? "General"));
            // A range of the stand-in is one rectangle: one area.
            Get("Areas", () => new HostObject(typeof(Excel.Areas), this).Set("Count", 1).Proxy);
            Get("HasFormula", () => sheet.Cells.TryGetValue(Tuple.Create(row, column), out ExcelCell cell) && cell.Formula != null);
            On("set_Value2", a => Write(a[0], SetValue));
            On("set_Value", a => Write(a[a.Length - 1], SetValue));
            On("set_Formula", a => Write(a[0], SetFormula));
            On("set_NumberFormat", a => Write(a[0], (c, v) => c.NumberFormat = v));
            On("set_Name", a => sheet.Workbook.AddName(Convert.ToString(a[0], CultureInfo.InvariantCulture), "=" + sheet.Name + "!" + Address()));
            On("get_Item", a => Item(a[0], a.Length > 1 ? a[1] : null).Proxy);
            On("get_Range", a =>
            {
                ExcelRange r = sheet.Range(a[0], a.Length > 1 ? a[1] : null);
                return sheet.Range(row + r.Row - 1, column + r.Column - 1, r.Rows, r.Columns).Proxy;
            });
            On("get_Offset", a => sheet.Range(row + Number(a[0]), column + Number(a[1]), rows, columns).Proxy);
            On("get_Resize", a => sheet.Range(row, column, OfficeApplication.Given(a[0]) ? Number(a[0]) : rows, OfficeApplication.Given(a[1]) ? Number(a[1]) : columns).Proxy);
            On("get_Address", a => Address());
            On("Clear", a => Write(null, (c, v) => { c.Value = null; c.Formula = null; c.NumberFormat = null; }));
            On("ClearContents", a => Write(null, (c, v) => { c.Value = null; c.Formula = null; }));
            On("ClearFormats", a => Write(null, (c, v) => c.NumberFormat = null));
            // The stand-in keeps no outline (grouped rows or columns) to clear.
            On("ClearOutline", a => null);
            On("Select", a => { sheet.Selection = this; return true; });
            On("Activate", a => { sheet.Selection = this; return true; });
            // Insert(xlDown) and Delete(xlUp): the cells from the range down, in its columns, move by its rows.
            On("Insert", a => Shift(rows));
            // Copy(destination): the cells' values, formulas and formats to the destination's top left;
            // Copy() puts the range on the clipboard, for PasteSpecial (values only: xlPasteValues).
            On("Copy", a =>
            {
                var to = (ExcelRange)Of(a[0]);
                if (to == null)
                {
                    ((ExcelApplication)sheet.Workbook.App).Clipboard = this;
                    return true;
                }
                var copied = Enumerable.Range(0, rows).SelectMany(r => Enumerable.Range(0, columns).Select(c => Tuple.Create(r, c, sheet.Cells.TryGetValue(Tuple.Create(row + r, column + c), out ExcelCell cell) ? cell : new ExcelCell()))).ToList();
                foreach (var c in copied)
                {
                    ExcelCell target = to.Sheet.Cell(to.Row + c.Item1, to.Column + c.Item2);
                    target.Value = c.Item3.Value;
                    target.Formula = c.Item3.Formula;
                    target.NumberFormat = c.Item3.NumberFormat;
                }
                to.Sheet.Workbook.Changed();
                return true;
            });
            // Formatting (borders, fill, font) of the range's cells, kept per range address.
            foreach (string part in new[] { "Borders", "Interior", "Font" })
            {
                Type partType = part == "Borders" ? typeof(Excel.Borders) : part == "Interior" ? typeof(Excel.Interior) : typeof(Excel.Font);
                Get(part, () =>
                {
                    string key = Address() + "/" + part;
                    if (!sheet.Formats.TryGetValue(key, out WordFormat format))
                    {
                        sheet.Formats[key] = format = new WordFormat(partType, this);
                    }
                    return format.Proxy;
                });
            }
            On("PasteSpecial", a =>
            {
                // PasteSpecial ignores its Paste and Operation arguments and always pastes values
                // only, where Excel pastes what the arguments ask for.
                ExcelRange from = ((ExcelApplication)sheet.Workbook.App).Clipboard;
                return Sheet.Range(row, column, from.Rows, from.Columns).Write(from.Read(c => c.Value), (c, v) => c.Value = v);
            });
            // The sheet's hyperlinks.
            Get("Hyperlinks", () => sheet.Hyperlinks.Proxy);
            // Insert and Delete ignore their Shift argument and always move cells down or up
            // within the range's columns; Excel can also shift cells sideways.
            On("Delete", a => Shift(-rows));
        }

        private object Shift(int by)
        {
            var moved = Sheet.Cells.Where(p => p.Key.Item1 >= Row && p.Key.Item2 >= Column && p.Key.Item2 <= LastColumn).ToList();
            foreach (var p in moved)
            {
                Sheet.Cells.Remove(p.Key);
            }
            foreach (var p in moved.Where(p => by > 0 || p.Key.Item1 > LastRow))
            {
                Sheet.Cells[Tuple.Create(p.Key.Item1 + by, p.Key.Item2)] = p.Value;
            }
            return true;
        }

        public ExcelWorksheet Sheet { get; }
        public int Row { get; }
        public int Column { get; }
        public int Rows { get; }
        public int Columns { get; }
        public int LastRow => Row + Rows - 1;
        public int LastColumn => Column + Columns - 1;

        /// <summary>A cell of the range, 1-based from its top left.</summary>
        public ExcelRange Cell(int row, int column) => Sheet.Range(Row + row - 1, Column + column - 1, 1, 1);

        public bool Overlaps(ExcelRange other) =>
            Row <= other.LastRow && other.Row <= LastRow && Column <= other.LastColumn && other.Column <= LastColumn;

        /// <summary>"$A$1" or "$A$1:$C$3".</summary>
        public string Address()
        {
            string first = "$" + ColumnName(Column) + "$" + Row;
            return Rows == 1 && Columns == 1 ? first : first + ":$" + ColumnName(LastColumn) + "$" + LastRow;
        }

        public static string ColumnName(int column)
        {
            string name = string.Empty;
            for (; column > 0; column = (column - 1) / 26)
            {
                name = (char)('A' + (column - 1) % 26) + name;
            }
            return name;
        }

        private ExcelRange Item(object rowIndex, object columnIndex)
        {
            if (OfficeApplication.Given(columnIndex))
            {
                int column = columnIndex is string letters ? Sheet.Range(letters + "1", null).Column : Number(columnIndex);
                return Cell(Number(rowIndex), column);
            }
            // One index counts across the rows (Rows(i)), the columns (Columns(i)) or the cells row by row.
            int index = Number(rowIndex) - 1;
            if (m_countBy == 'r') return Sheet.Range(Row + index, Column, 1, Columns);
            if (m_countBy == 'c') return Sheet.Range(Row, Column + index, Rows, 1);
            return Cell(index / Columns + 1, index % Columns + 1);
        }

        private static int Number(object value) => OfficeApplication.Given(value) ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : 0;

        internal object Read(Func<ExcelCell, object> read)
        {
            var empty = new ExcelCell();
            Func<int, int, object> at = (r, c) => read(Sheet.Cells.TryGetValue(Tuple.Create(r, c), out ExcelCell cell) ? cell : empty);
            if (Rows == 1 && Columns == 1)
            {
                return at(Row, Column);
            }
            var values = (object[,])Array.CreateInstance(typeof(object), new[] { Rows, Columns }, new[] { 1, 1 });
            for (int r = 1; r <= Rows; r++)
            {
                for (int c = 1; c <= Columns; c++)
                {
                    values[r, c] = at(Row + r - 1, Column + c - 1);
                }
            }
            return values;
        }

        /// <summary>An array fills the cells from its first element; one value goes into every cell.</summary>
        internal object Write(object value, Action<ExcelCell, object> write)
        {
            var array = value as Array;
            for (int r = 0; r < Rows; r++)
            {
                for (int c = 0; c < Columns; c++)
                {
                    object item = value;
                    if (array != null && array.Rank == 2)
                    {
                        int r0 = array.GetLowerBound(0) + r, c0 = array.GetLowerBound(1) + c;
                        item = r0 <= array.GetUpperBound(0) && c0 <= array.GetUpperBound(1) ? array.GetValue(r0, c0) : null;
                    }
                    else if (array != null)
                    {
                        item = array.GetLowerBound(0) + c <= array.GetUpperBound(0) ? array.GetValue(array.GetLowerBound(0) + c) : null;
                    }
                    write(Sheet.Cell(Row + r, Column + c), Typed(item));
                }
            }
            Sheet.Workbook.Changed();
            ((ExcelApplication)Sheet.Workbook.App).Raise("SheetChange", Sheet.Proxy, Proxy);
            return null;
        }

        /// <summary>Excel keeps numbers as double and dates as DateTime; other values stay as they are.</summary>
        private static object Typed(object value)
        {
            if (value is DBNull || value is System.Reflection.Missing) return null;
            if (value is string || value is bool || value is DateTime || value == null) return value;
            if (value is IConvertible) return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>A formula ("=...") is kept as written; other text is entered as Excel enters typed input.</summary>
        /// <summary>Text that reads as a number is entered as the number, unless the cell is formatted as text ("@").</summary>
        private static void SetValue(ExcelCell cell, object value)
        {
            cell.Formula = null;
            cell.Value = value is string text && !"@".Equals(cell.NumberFormat)
                && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) ? number : value;
        }

        private static void SetFormula(ExcelCell cell, object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (text != null && text.StartsWith("=", StringComparison.Ordinal))
            {
                cell.Formula = text;
                return;
            }
            cell.Formula = null;
            cell.Value = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) ? number
                : string.IsNullOrEmpty(text) ? null : (object)text;
        }
    }
}
