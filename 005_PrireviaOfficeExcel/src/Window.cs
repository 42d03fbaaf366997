/*
 * Wraps an Excel interop Window behind the framework Window interface and forwards each member to
 * the COM object. Wrappers come from the static Create overloads, which reuse an instance
 * registered in the shared s_Instances dictionary under a WeakKey of the COM object and construct
 * one only when the lookup misses. The constructor registers each wrapper and the finalizer
 * unregisters it. Many members run their COM call inside a USCultureSwitcher using block, while
 * others call straight through. Typed Excel results such as ranges, panes and sheets are wrapped
 * through their Create methods, while members typed Object, such as ActiveSheet and Selection,
 * hand back the raw COM value.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Office;

namespace Prirevia.Office.Excel {
    public class Window : IWrapperObject, Prirevia.Office.Framework.Excel.Window {
        /// <summary>
        /// Null COM input gives null. Otherwise the WeakKey is looked up in s_Instances and the
        /// constructor runs only when nothing is found, so NewWindow, the Windows collection and
        /// direct callers all resolve a COM window through this one lookup path.
        /// </summary>
        public static Window Create(Microsoft.Office.Interop.Excel.Window obj) {
            Window rc = null;
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                rc = s_Instances.Find(key);
                if (rc == null) {
                    rc = new Window(obj, key);
                }
            }
            return rc;
        }
        public static Window Create(Object obj) {
            // A COM Window goes to the typed overload and a Window wrapper comes back unchanged
            // through the as cast. Null or any other type yields null. Enumeration of the Windows
            // collection relies on this overload.
            if (!(obj is Microsoft.Office.Interop.Excel.Window)) return obj as Window;
            return Create(obj as Microsoft.Office.Interop.Excel.Window);
        } // end Create
        /// <summary>
        /// Stores the COM object, then adds a weak wrapper keyed by the lookup key to the shared
        /// registry. This registration is what lets later Create calls find this instance.
        /// </summary>
        private Window(Microsoft.Office.Interop.Excel.Window obj, Prirevia.Office.Wrappers.WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Window>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Removes the registry entry this instance added when the garbage collector finalizes it.
        /// </summary>
        ~Window() {
            s_Instances.Remove(m_WeakWrapper);
        }
        /// <summary>
        /// Static, so one registry is shared by all Window wrappers and is separate from the
        /// registries of the other wrapper types.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Window> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Window>();
        private Microsoft.Office.Interop.Excel.Window m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Window> m_WeakWrapper;
        public Object UnderlyingCOMObject { get { return m_obj; } }
        // Methods of Window
        public object Activate() {
            // The USCultureSwitcher is created before the COM call and disposed by the using block
            // whether the call returns or throws, so its scope ends on both paths. Every member
            // written this way follows the same rule.
            using (new USCultureSwitcher()) {
                return m_obj.Activate();
            }
        }
        public Object ActivateNext() {
            // Unlike Activate, this call and ActivatePrevious run without a USCultureSwitcher
            // scope.
            return m_obj.ActivateNext();
        }
        public Object ActivatePrevious() {
            return m_obj.ActivatePrevious();
        }
        // Accessors for Window
        public Prirevia.Office.Framework.Excel.Range ActiveCell {
            // The interop range goes through Range.Create, so callers receive the framework Range
            // type rather than the COM object.
            get { return Range.Create(m_obj.ActiveCell); }
        }
        public Prirevia.Office.Framework.Excel.Chart ActiveChart {
            get { return Chart.Create(m_obj.ActiveChart); }
        }
        public Prirevia.Office.Framework.Excel.Pane ActivePane {
            get { return Pane.Create(m_obj.ActivePane); }
        }
        public Object ActiveSheet {
            // Typed Object, the sheet comes back as the raw COM object with no wrapper, and
            // callers must wrap it themselves if they need the framework type.
            get { return m_obj.ActiveSheet; }
        }
        public Prirevia.Office.Framework.Excel.Application Application {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }
        public Object Caption {
            // Getter and setter pass the value through as Object with no conversion.
            get { return m_obj.Caption; }
            set { m_obj.Caption = value; }
        }
        public bool Close(Object SaveChanges, Object Filename, Object RouteWorkbook) {
            // All three optional arguments are forwarded as given, and the boolean result is the
            // COM method's own.
            return m_obj.Close(SaveChanges, Filename, RouteWorkbook);
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }
        public bool DisplayFormulas {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayFormulas;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayFormulas = value;
                }
            }
        }
        public bool DisplayGridlines {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayGridlines;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayGridlines = value;
                }
            }
        }
        public bool DisplayHeadings {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayHeadings;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayHeadings = value;
                }
            }
        }
        public bool DisplayHorizontalScrollBar {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayHorizontalScrollBar;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayHorizontalScrollBar = value;
                }
            }
        }
        public bool DisplayOutline {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayOutline;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayOutline = value;
                }
            }
        }
        public bool DisplayRightToLeft {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayRightToLeft;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayRightToLeft = value;
                }
            }
        }
        public bool DisplayVerticalScrollBar {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayVerticalScrollBar;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayVerticalScrollBar = value;
                }
            }
        }
        public bool DisplayWorkbookTabs {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayWorkbookTabs;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayWorkbookTabs = value;
                }
            }
        }
        public bool DisplayZeros {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.DisplayZeros;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.DisplayZeros = value;
                }
            }
        }
        public bool EnableResize {
            // EnableResize is read and written without a USCultureSwitcher scope, unlike the
            // Display properties around it.
            get { return m_obj.EnableResize; }
            set { m_obj.EnableResize = value; }
        }
        public bool FreezePanes {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.FreezePanes;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.FreezePanes = value;
                }
            }
        }
        public int GridlineColor {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.GridlineColor;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.GridlineColor = value;
                }
            }
        }
        public Prirevia.Office.Framework.Excel.XlColorIndex GridlineColorIndex {
            get {
                using (new USCultureSwitcher()) {
                    // The COM value is cast to the framework enum by number and the setter casts
                    // back, so both enums must share numeric values.
                    return (Prirevia.Office.Framework.Excel.XlColorIndex)m_obj.GridlineColorIndex;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.GridlineColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)value;
                }
            }
        }
        public double Height {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.Height;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.Height = value;
                }
            }
        }
        public int Index {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.Index;
                }
            }
        }
        /// <summary>
        /// The scroll amounts go through as Object unchanged, inside the switcher scope.
        /// </summary>
        public object LargeScroll(Object Down, Object Up, Object ToRight, Object ToLeft) {
            using (new USCultureSwitcher()) {
                return m_obj.LargeScroll(Down, Up, ToRight, ToLeft);
            }
        }
        public double Left {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.Left;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.Left = value;
                }
            }
        }
        public Prirevia.Office.Framework.Excel.Window NewWindow() {
            using (new USCultureSwitcher()) {
                // The new COM window is wrapped through Create, which reuses or registers a
                // wrapper in s_Instances. The wrapping also happens inside the switcher scope.
                return Create(m_obj.NewWindow());
            }
        }
        public string OnWindow {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.OnWindow;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.OnWindow = value;
                }
            }
        }
        public Prirevia.Office.Framework.Excel.Panes Panes {
            get { return Prirevia.Office.Excel.Panes.Create(m_obj.Panes); }
        }
        public int PointsToScreenPixelsX(int Points) {
            // Points passes straight to Excel and the pixel result comes back unchanged, with no
            // switcher scope.
            return m_obj.PointsToScreenPixelsX(Points);
        }
        public int PointsToScreenPixelsY(int Points) {
            return m_obj.PointsToScreenPixelsY(Points);
        }
        public object PrintOut(Object From, Object To, Object Copies, Object Preview, Object ActivePrinter, Object PrintToFile, Object Collate, Object PrToFileName) {
            // All eight optional print arguments are forwarded in order as given, inside the
            // switcher scope.
            using (new USCultureSwitcher()) {
                return m_obj.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
            }
        }
        public object PrintPreview(Object EnableChanges) {
            using (new USCultureSwitcher()) {
                return m_obj.PrintPreview(EnableChanges);
            }
        }
        /// <summary>
        /// Hit-tests the screen point (x, y) and returns a framework Range or Shape wrapper for
        /// what lies there, or null otherwise. The whole check runs inside the switcher scope and a
        /// try block.
        /// </summary>
        public Object RangeFromPoint(int x, int y) {
            using (new USCultureSwitcher()) {
                try {
                    // Type is read inside the try, so a COMException there also ends in null. A
                    // window whose Type is anything other than xlWorkbook returns null without
                    // calling RangeFromPoint.
                    if (m_obj.Type == Microsoft.Office.Interop.Excel.XlWindowType.xlWorkbook) {
                        object ret = m_obj.RangeFromPoint(x, y);
                        // Each branch casts with as only after an is test succeeds, so the typed
                        // Create overload always receives a non-null interop object.
                        if (ret is Microsoft.Office.Interop.Excel.Range) {
                            return Prirevia.Office.Excel.Range.Create(ret as Microsoft.Office.Interop.Excel.Range);
                        }
                        else if (ret is Microsoft.Office.Interop.Excel.Shape) {
                            return Prirevia.Office.Excel.Shape.Create(ret as
                              Microsoft.Office.Interop.Excel.Shape);
                        }
                        else {
                            // Any other result, null included, maps to null.
                            return null;
                        }
                    }
                    else {
                        return null;
                    }
                }
                catch (COMException ) {
                    return null;
                }
            }
        }
        public Prirevia.Office.Framework.Excel.Range RangeSelection {
            // Wrapped through Range.Create with no switcher scope, unlike SelectedSheets below.
            get { return Range.Create(m_obj.RangeSelection); }
        }
        public int ScrollColumn {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.ScrollColumn;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.ScrollColumn = value;
                }
            }
        }
        public void ScrollIntoView(int Left, int Top, int Width, int Height, Object Start) {
            m_obj.ScrollIntoView(Left, Top, Width, Height, Start);
        }
        public int ScrollRow {
            // Unlike ScrollColumn above, ScrollRow forwards without a USCultureSwitcher scope.
            get { return m_obj.ScrollRow; }
            set { m_obj.ScrollRow = value; }
        }
        public object ScrollWorkbookTabs(Object Sheets, Object Position) {
            using (new USCultureSwitcher()) {
                return m_obj.ScrollWorkbookTabs(Sheets, Position);
            }
        }
        public Prirevia.Office.Framework.Excel.Sheets SelectedSheets {
            get {
                using (new USCultureSwitcher()) {
                    // The Sheets wrapper is built inside the switcher scope, so Sheets.Create also
                    // runs before the scope is disposed.
                    return Sheets.Create(m_obj.SelectedSheets);
                }
            }
        }
        public object Selection {
            get {
                using (new USCultureSwitcher()) {
                    // Selection is returned raw, because its type is only known as object here.
                    return m_obj.Selection;
                }
            }
        }
        public object SmallScroll(Object Down, Object Up, Object ToRight, Object ToLeft) {
            using (new USCultureSwitcher()) {
                return m_obj.SmallScroll(Down, Up, ToRight, ToLeft);
            }
        }
        public bool Split {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.Split;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.Split = value;
                }
            }
        }
        public int SplitColumn {
            // SplitColumn, SplitHorizontal, SplitRow and SplitVertical forward directly, while
            // Split above uses the switcher scope.
            get { return m_obj.SplitColumn; }
            set { m_obj.SplitColumn = value; }
        }
        public double SplitHorizontal {
            get { return m_obj.SplitHorizontal; }
            set { m_obj.SplitHorizontal = value; }
        }
        public int SplitRow {
            get { return m_obj.SplitRow; }
            set { m_obj.SplitRow = value; }
        }
        public double SplitVertical {
            get { return m_obj.SplitVertical; }
            set { m_obj.SplitVertical = value; }
        }
        public double TabRatio {
            get { return m_obj.TabRatio; }
            set { m_obj.TabRatio = value; }
        }
        public double Top {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.Top;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.Top = value;
                }
            }
        }
        public Prirevia.Office.Framework.Excel.XlWindowType Type {
            get {
                using (new USCultureSwitcher()) {
                    return (Prirevia.Office.Framework.Excel.XlWindowType)m_obj.Type;
                }
            }
        }
        public double UsableHeight {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.UsableHeight;
                }
            }
        }
        public double UsableWidth {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.UsableWidth;
                }
            }
        }
        public Prirevia.Office.Framework.Excel.XlWindowView View {
            // View converts by numeric cast in both directions, with no switcher scope.
            get { return (Prirevia.Office.Framework.Excel.XlWindowView)m_obj.View; }
            set { m_obj.View = (Microsoft.Office.Interop.Excel.XlWindowView)value; }
        }
        public bool Visible {
            get { return m_obj.Visible; }
            set { m_obj.Visible = value; }
        }
        public Prirevia.Office.Framework.Excel.Range VisibleRange {
            get { return Range.Create(m_obj.VisibleRange); }
        }
        public double Width {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.Width;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.Width = value;
                }
            }
        }
        public int WindowNumber {
            get {
                using (new USCultureSwitcher()) {
                    return m_obj.WindowNumber;
                }
            }
        }
        public Prirevia.Office.Framework.Excel.XlWindowState WindowState {
            get {
                using (new USCultureSwitcher()) {
                    return (Prirevia.Office.Framework.Excel.XlWindowState)m_obj.WindowState;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.WindowState = (Microsoft.Office.Interop.Excel.XlWindowState)value;
                }
            }
        }
        public object Zoom {
            get {
                using (new USCultureSwitcher()) {
                    // Zoom stays typed object in both directions, so whatever value Excel returns
                    // or accepts passes through unconverted.
                    return m_obj.Zoom;
                }
            }
            set {
                using (new USCultureSwitcher()) {
                    m_obj.Zoom = value;
                }
            }
        }
        public bool _DisplayRightToLeft {
            // A separate COM property from DisplayRightToLeft above, forwarded without a switcher
            // scope.
            get { return m_obj._DisplayRightToLeft; }
            set { m_obj._DisplayRightToLeft = value; }
        }
    }
}
