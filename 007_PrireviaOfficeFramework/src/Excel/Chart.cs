/*
 * Declares the chart contract, the widest in this set. It covers sheet-level operations (Activate,
 * Copy, Move, PrintOut, SaveAs, Protect, Export), layout and 3-D settings, and many accessor
 * methods that take an object Index and return object. Single parts such as ChartArea, Legend and
 * PlotArea come back as typed interfaces. Underscore-prefixed methods sit beside public ones with
 * the same root names but shorter parameter lists.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface Chart
    {
        /// <summary>
        /// _ApplyDataLabels takes four arguments, and ApplyDataLabels adds six more show and
        /// separator options, so implementers must provide both.
        /// </summary>
        void _ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines);

        /// <summary>
        /// _CodeName is read-write, while CodeName is getter-only; both are strings.
        /// </summary>
        string _CodeName { get; set; }

        /// <summary>
        /// _Dummy23 is a parameterless void member that every implementation must supply.
        /// </summary>
        void _Dummy23();
        object _Evaluate(object Name);
        /// <summary>
        /// _PrintOut has no PrToFileName and _SaveAs has no Local, compared with PrintOut and
        /// SaveAs.
        /// </summary>
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        void Activate();
        Application Application { get; }
        void ApplyCustomType(XlChartType ChartType, object TypeName);
        void ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        /// <summary>
        /// Accessors such as Arcs, AreaGroups, Buttons and CheckBoxes take an object Index and
        /// return object, so the caller casts the result to whatever type the implementation
        /// returns.
        /// </summary>
        object Arcs(object Index);
        ChartGroup Area3DGroup { get; }
        object AreaGroups(object Index);
        void AutoFormat(int Gallery, object Format);
        bool AutoScaling { get; set; }
        /// <summary>
        /// Axes takes the axis type as object but the group as a typed XlAxisGroup.
        /// </summary>
        object Axes(object Type, XlAxisGroup AxisGroup);
        ChartGroup Bar3DGroup { get; }
        object BarGroups(object Index);
        XlBarShape BarShape { get; set; }
        object Buttons(object Index);
        ChartArea ChartArea { get; }
        object ChartGroups(object Index);
        object ChartObjects(object Index);
        ChartTitle ChartTitle { get; }
        XlChartType ChartType { get; set; }
        void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels, object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle);
        object CheckBoxes(object Index);
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        string CodeName { get; }
        ChartGroup Column3DGroup { get; }
        object ColumnGroups(object Index);
        void Copy(object Before, object After);
        void CopyChartBuild();
        /// <summary>
        /// This CopyPicture takes a third Size argument typed XlPictureAppearance, unlike the
        /// two-argument CopyPicture on ChartObject.
        /// </summary>
        void CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format, XlPictureAppearance Size);
        Corners Corners { get; }
        void CreatePublisher(object Edition, XlPictureAppearance Appearance, XlPictureAppearance Size, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU);
        XlCreator Creator { get; }
        DataTable DataTable { get; }
        void Delete();
        int DepthPercent { get; set; }
        void Deselect();
        XlDisplayBlanksAs DisplayBlanksAs { get; set; }
        object DoughnutGroups(object Index);
        object DrawingObjects(object Index);
        object Drawings(object Index);
        object DropDowns(object Index);
        int Elevation { get; set; }
        bool Equals(object x);
        object Evaluate(object Name);
        bool Export(string Filename, object FilterName, object Interactive);
        Floor Floor { get; }
        int GapDepth { get; set; }
        /// <summary>
        /// HasAxis is split into get_HasAxis and set_HasAxis, both keyed by two object indices. A
        /// write passes the same pair of indices plus the new value as RHS.
        /// </summary>
        object get_HasAxis(object Index1, object Index2);
        /// <summary>
        /// GetChartElement reports through three ref ints, so the language requires callers to pass
        /// definitely assigned variables; x and y are plain inputs.
        /// </summary>
        void GetChartElement(int x, int y, ref int ElementID, ref int Arg1, ref int Arg2);
        int GetHashCode();
        object GroupBoxes(object Index);
        object GroupObjects(object Index);
        bool HasDataTable { get; set; }
        bool HasLegend { get; set; }
        bool HasPivotFields { get; set; }
        bool HasTitle { get; set; }
        int HeightPercent { get; set; }
        Hyperlinks Hyperlinks { get; }
        int Index { get; }
        object Labels(object Index);
        Legend Legend { get; }
        ChartGroup Line3DGroup { get; }
        object LineGroups(object Index);
        object Lines(object Index);
        object ListBoxes(object Index);
        Chart Location(XlChartLocation Where, object Name);
        MsoEnvelope MailEnvelope { get; }
        void Move(object Before, object After);
        string Name { get; set; }
        /// <summary>
        /// Next and Previous return object, leaving the caller to cast.
        /// </summary>
        object Next { get; }
        object OLEObjects(object Index);
        /// <summary>
        /// OnDoubleClick, OnSheetActivate and OnSheetDeactivate are string properties, not
        /// delegates or events.
        /// </summary>
        string OnDoubleClick { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        object OptionButtons(object Index);
        object Ovals(object Index);
        PageSetup PageSetup { get; }
        void Paste(object Type);
        int Perspective { get; set; }
        object Pictures(object Index);
        ChartGroup Pie3DGroup { get; }
        object PieGroups(object Index);
        PivotLayout PivotLayout { get; }
        PlotArea PlotArea { get; }
        XlRowCol PlotBy { get; set; }
        bool PlotVisibleOnly { get; set; }
        object Previous { get; }
        /// <summary>
        /// PrintOut adds PrToFileName after Collate; otherwise its parameters match _PrintOut in
        /// order.
        /// </summary>
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        /// <summary>
        /// ProtectContents, ProtectDrawingObjects and ProtectionMode are getter-only, while
        /// ProtectData, ProtectFormatting, ProtectGoalSeek and ProtectSelection are settable.
        /// </summary>
        bool ProtectContents { get; }
        bool ProtectData { get; set; }
        bool ProtectDrawingObjects { get; }
        bool ProtectFormatting { get; set; }
        bool ProtectGoalSeek { get; set; }
        bool ProtectionMode { get; }
        bool ProtectSelection { get; set; }
        object RadarGroups(object Index);
        object Rectangles(object Index);
        void Refresh();
        /// <summary>
        /// RightAngleAxes and Rotation are typed object, while Elevation, Perspective and
        /// DepthPercent are int.
        /// </summary>
        object RightAngleAxes { get; set; }
        object Rotation { get; set; }
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        Scripts Scripts { get; }
        object ScrollBars(object Index);
        void Select(object Replace);
        object SeriesCollection(object Index);
        void set_HasAxis(object Index1, object Index2, object RHS);
        void SetBackgroundPicture(string Filename);
        /// <summary>
        /// SetSourceData takes a typed Range for Source but PlotBy as object, whereas the PlotBy
        /// property is XlRowCol.
        /// </summary>
        void SetSourceData(Range Source, object PlotBy);
        Shapes Shapes { get; }
        bool ShowWindow { get; set; }
        bool SizeWithWindow { get; set; }
        object Spinners(object Index);
        int SubType { get; set; }
        ChartGroup SurfaceGroup { get; }
        Tab Tab { get; }
        object TextBoxes(object Index);
        /// <summary>
        /// Type is a plain int alongside the typed ChartType property.
        /// </summary>
        int Type { get; set; }
        object UnderlyingCOMObject { get; }
        void Unprotect(object Password);
        /// <summary>
        /// Visible is XlSheetVisibility here, not bool as on shape-level interfaces such as
        /// ChartObject.
        /// </summary>
        XlSheetVisibility Visible { get; set; }
        Walls Walls { get; }
        bool WallsAndGridlines2D { get; set; }
        object XYGroups(object Index);
    }
}
