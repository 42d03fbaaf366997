/*
 * Declares interfaces for Excel objects reached through this framework: drawn shapes and form
 * controls (drawings, drop-downs, edit boxes, group boxes) with their plural collection forms,
 * plus chart parts, error checking, fills, fonts, filters, conditional formats, freeform builders
 * and pictures. Nothing here holds state or runs logic, so every result comes from the
 * implementing class. The plural interfaces repeat most members of their single form and add
 * Count, Item or an indexer, and GetEnumerator; several also add an Add factory that returns the
 * typed single object. Every interface declares Application, Creator and UnderlyingCOMObject.
 */
namespace Prirevia.Office.Framework.Excel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Prirevia.Office.Framework.Core;

/// <summary>
/// Drawing is a single drawn shape, placed by double Left, Top, Width and Height and anchored to
/// cells through the read-only TopLeftCell and BottomRightCell ranges; its path is edited through
/// AddVertex, get_Vertices and Reshape.
/// </summary>
public interface Drawing
{
    bool AddIndent { get; set; }
    /// <summary>
    /// AddVertex takes one Left/Top pair of doubles and returns object, so callers must inspect or
    /// cast the result; the interface fixes nothing about where the vertex lands on the path.
    /// </summary>
    object AddVertex(double Left, double Top);
    Prirevia.Office.Framework.Excel.Application Application { get; }
    object AutoScaleFont { get; set; }
    bool AutoSize { get; set; }
    Prirevia.Office.Framework.Excel.Border Border { get; }
    Prirevia.Office.Framework.Excel.Range BottomRightCell { get; }
    object BringToFront();
    string Caption { get; set; }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Cut();
    object Delete();
    object Duplicate();
    bool Enabled { get; set; }
    /// <summary>
    /// Equals and GetHashCode are redeclared so they show on the interface type; any implementing
    /// class satisfies them through the public members every object inherits, so an implementation
    /// need not write them itself.
    /// </summary>
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Font Font { get; }
    string Formula { get; set; }
    /// <summary>
    /// C# interfaces cannot declare named properties that take parameters, so the parameterized
    /// Characters property appears as a get_Characters method; Start and Length are untyped object
    /// and no range is fixed here.
    /// </summary>
    Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length);
    /// <summary>
    /// get_Vertices uses the same accessor form with two untyped indexes, and its result is also
    /// object, so the layout of the returned vertex data is left to the implementation.
    /// </summary>
    object get_Vertices(object Index1, object Index2);
    int GetHashCode();
    double Height { get; set; }
    object HorizontalAlignment { get; set; }
    int Index { get; }
    Prirevia.Office.Framework.Excel.Interior Interior { get; }
    double Left { get; set; }
    bool Locked { get; set; }
    bool LockedText { get; set; }
    string Name { get; set; }
    string OnAction { get; set; }
    object Orientation { get; set; }
    object Placement { get; set; }
    bool PrintObject { get; set; }
    int ReadingOrder { get; set; }
    /// <summary>
    /// Reshape takes Insert as bool here, while DrawingObjects declares the same method with an
    /// object Insert, so code written against one interface must adapt that argument for the other.
    /// </summary>
    object Reshape(int Vertex, bool Insert, object Left, object Top);
    object Select(object Replace);
    object SendToBack();
    bool Shadow { get; set; }
    Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get; }
    string Text { get; set; }
    double Top { get; set; }
    Prirevia.Office.Framework.Excel.Range TopLeftCell { get; }
    /// <summary>
    /// UnderlyingCOMObject is typed as plain object; callers needing members not declared on this
    /// interface must cast it themselves.
    /// </summary>
    object UnderlyingCOMObject { get; }
    object VerticalAlignment { get; set; }
    bool Visible { get; set; }
    double Width { get; set; }
    /// <summary>
    /// ZOrder is read-only; stacking order can be changed only through BringToFront and SendToBack,
    /// both of which return object.
    /// </summary>
    int ZOrder { get; }
}

    /// <summary>
    /// DrawingObjects gathers members of many control kinds in one interface: list members
    /// (AddItem, List, ListIndex, RemoveItem), scroll members (Min, Max, SmallChange, LargeChange),
    /// dialog button flags, arrowhead settings and drawing members all sit side by side, and
    /// nothing in the interface ties a member to the kind of object being held.
    /// </summary>
    public interface DrawingObjects
{
    /// <summary>
    /// _Default is a read/write int declared here and on DropDowns next to Value; the interface
    /// states no relation between the two.
    /// </summary>
    int _Default { get; set; }
    void _Dummy12();
    void _Dummy15();
    void _Dummy22();
    void _Dummy28();
    void _Dummy3();
    void _Dummy47();
    void _Dummy54();
    void _Dummy56();
    object Accelerator { get; set; }
    bool AddIndent { get; set; }
    object AddItem(object Text, object Index);
    Prirevia.Office.Framework.Excel.Application Application { get; }
    object ArrowHeadLength { get; set; }
    object ArrowHeadStyle { get; set; }
    object ArrowHeadWidth { get; set; }
    bool AutoSize { get; set; }
    Prirevia.Office.Framework.Excel.Border Border { get; }
    object BringToFront();
    bool CancelButton { get; set; }
    string Caption { get; set; }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    int Count { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Cut();
    bool DefaultButton { get; set; }
    object Delete();
    bool DismissButton { get; set; }
    bool Display3DShading { get; set; }
    bool DisplayVerticalScrollBar { get; set; }
    int DropDownLines { get; set; }
    object Duplicate();
    bool Enabled { get; set; }
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Font Font { get; }
    Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length);
    /// <summary>
    /// GetEnumerator returns the non-generic IEnumerator, so a foreach over this collection yields
    /// object items that must be cast.
    /// </summary>
    IEnumerator GetEnumerator();
    int GetHashCode();
    /// <summary>
    /// Group returns a typed GroupObject, while most other collection-wide actions here return
    /// object.
    /// </summary>
    Prirevia.Office.Framework.Excel.GroupObject Group();
    double Height { get; set; }
    bool HelpButton { get; set; }
    object HorizontalAlignment { get; set; }
    int InputType { get; set; }
    Prirevia.Office.Framework.Excel.Interior Interior { get; }
    /// <summary>
    /// Item takes an untyped index and returns object, so neither the accepted index forms nor the
    /// item type is fixed by the interface.
    /// </summary>
    object Item(object Index);
    int LargeChange { get; set; }
    double Left { get; set; }
    object LinkCombo(object Link);
    string LinkedCell { get; set; }
    /// <summary>
    /// List is a plain method here with no setter, whereas DropDowns spells the same idea as
    /// get_List and set_List, so only DropDowns allows list entries to be written through its
    /// interface.
    /// </summary>
    object List(object Index);
    string ListFillRange { get; set; }
    int ListIndex { get; set; }
    bool Locked { get; set; }
    bool LockedText { get; set; }
    int Max { get; set; }
    int Min { get; set; }
    bool MultiLine { get; set; }
    bool MultiSelect { get; set; }
    string OnAction { get; set; }
    object Orientation { get; set; }
    object PhoneticAccelerator { get; set; }
    object Placement { get; set; }
    bool PrintObject { get; set; }
    int ReadingOrder { get; set; }
    object RemoveAllItems();
    object RemoveItem(int Index, object Count);
    object Reshape(int Vertex, object Insert, object Left, object Top);
    bool RoundedCorners { get; set; }
    object Select(object Replace);
    /// <summary>
    /// Selected is likewise read-only here, while DropDowns pairs get_Selected with set_Selected.
    /// </summary>
    object Selected(object Index);
    object SendToBack();
    bool Shadow { get; set; }
    Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get; }
    int SmallChange { get; set; }
    string Text { get; set; }
    double Top { get; set; }
    object UnderlyingCOMObject { get; }
    object Ungroup();
    int Value { get; set; }
    object VerticalAlignment { get; set; }
    object Vertices(object Index1, object Index2);
    bool Visible { get; set; }
    double Width { get; set; }
    int ZOrder { get; }
}
    /// <summary>
    /// Drawings is the collection form of Drawing: it repeats most Drawing members and adds Count,
    /// Item, GetEnumerator, Group and Add, but has no AddVertex, get_Vertices, Name, Index or cell
    /// anchors.
    /// </summary>
    public interface Drawings
{
    void _Dummy12();
    void _Dummy15();
    void _Dummy22();
    void _Dummy3();
    void _Dummy44();
    void _Dummy46();
    /// <summary>
    /// Add takes two coordinate pairs (X1, Y1) and (X2, Y2) plus a Closed flag and returns the
    /// typed Drawing, so the new object needs no cast, unlike results from Item.
    /// </summary>
    Prirevia.Office.Framework.Excel.Drawing Add(double X1, double Y1, double X2, double Y2, bool Closed);
    bool AddIndent { get; set; }
    Prirevia.Office.Framework.Excel.Application Application { get; }
    object AutoScaleFont { get; set; }
    bool AutoSize { get; set; }
    Prirevia.Office.Framework.Excel.Border Border { get; }
    object BringToFront();
    string Caption { get; set; }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    int Count { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Cut();
    object Delete();
    object Duplicate();
    bool Enabled { get; set; }
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Font Font { get; }
    string Formula { get; set; }
    Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length);
    IEnumerator GetEnumerator();
    int GetHashCode();
    Prirevia.Office.Framework.Excel.GroupObject Group();
    double Height { get; set; }
    object HorizontalAlignment { get; set; }
    Prirevia.Office.Framework.Excel.Interior Interior { get; }
    /// <summary>
    /// Item returns object rather than Drawing, so an element fetched by index must be cast to
    /// Drawing before members such as AddVertex can be called.
    /// </summary>
    object Item(object Index);
    double Left { get; set; }
    bool Locked { get; set; }
    bool LockedText { get; set; }
    string OnAction { get; set; }
    object Orientation { get; set; }
    object Placement { get; set; }
    bool PrintObject { get; set; }
    int ReadingOrder { get; set; }
    object Reshape(int Vertex, bool Insert, object Left, object Top);
    object Select(object Replace);
    object SendToBack();
    bool Shadow { get; set; }
    Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get; }
    string Text { get; set; }
    double Top { get; set; }
    object UnderlyingCOMObject { get; }
    object VerticalAlignment { get; set; }
    bool Visible { get; set; }
    double Width { get; set; }
    int ZOrder { get; }
}
    /// <summary>
    /// DropDowns is a collection of drop-down controls with list editing members (AddItem,
    /// RemoveItem, RemoveAllItems) and indexed list and selection accessors.
    /// </summary>
    public interface DropDowns
{
    int _Default { get; set; }
    void _Dummy12();
    void _Dummy15();
    void _Dummy22();
    void _Dummy3();
    void _Dummy31();
    void _Dummy33();
    void _Dummy36();
    /// <summary>
    /// Add places the control by Left, Top, Width and Height, takes Editable as untyped object, and
    /// returns the typed DropDown.
    /// </summary>
    Prirevia.Office.Framework.Excel.DropDown Add(double Left, double Top, double Width, double Height, object Editable);
    object AddItem(object Text, object Index);
    Prirevia.Office.Framework.Excel.Application Application { get; }
    object BringToFront();
    string Caption { get; set; }
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    int Count { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Cut();
    object Delete();
    bool Display3DShading { get; set; }
    int DropDownLines { get; set; }
    object Duplicate();
    bool Enabled { get; set; }
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length);
    /// <summary>
    /// get_List and get_Selected, with set_List and set_Selected below, spell two indexed
    /// read/write properties as methods because C# interfaces cannot declare named indexed
    /// properties; each getter and setter of a pair takes the same Index argument.
    /// </summary>
    object get_List(object Index);
    object get_Selected(object Index);
    IEnumerator GetEnumerator();
    int GetHashCode();
    Prirevia.Office.Framework.Excel.GroupObject Group();
    double Height { get; set; }
    object Item(object Index);
    double Left { get; set; }
    string LinkedCell { get; set; }
    string ListFillRange { get; set; }
    int ListIndex { get; set; }
    bool Locked { get; set; }
    string OnAction { get; set; }
    object Placement { get; set; }
    bool PrintObject { get; set; }
    object RemoveAllItems();
    object RemoveItem(int Index, object Count);
    object Select(object Replace);
    object SendToBack();
    /// <summary>
    /// RHS carries the value being assigned, following the get_/set_ accessor naming; Index and RHS
    /// are both untyped object, so no type check happens at compile time.
    /// </summary>
    void set_List(object Index, object RHS);
    void set_Selected(object Index, object RHS);
    Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get; }
    string Text { get; set; }
    double Top { get; set; }
    object UnderlyingCOMObject { get; }
    int Value { get; set; }
    bool Visible { get; set; }
    double Width { get; set; }
    int ZOrder { get; }
}
    /// <summary>
    /// DropLines exposes only a Border, a read-only Name, Select and Delete, with no position, size
    /// or visibility members.
    /// </summary>
    public interface DropLines
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.Border Border { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Delete();
    bool Equals(object x);
    int GetHashCode();
    string Name { get; }
    object Select();
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// EditBox is a single text-entry control, placed by doubles and anchored by TopLeftCell and
    /// BottomRightCell; its entry options are InputType, MultiLine, PasswordEdit and
    /// DisplayVerticalScrollBar.
    /// </summary>
    public interface EditBox
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.Range BottomRightCell { get; }
    object BringToFront();
    string Caption { get; set; }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Cut();
    object Delete();
    bool DisplayVerticalScrollBar { get; set; }
    object Duplicate();
    bool Enabled { get; set; }
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length);
    int GetHashCode();
    double Height { get; set; }
    int Index { get; }
    int InputType { get; set; }
    double Left { get; set; }
    /// <summary>
    /// LinkedObject is read-only here, while the list controls in this file expose a settable
    /// LinkedCell instead.
    /// </summary>
    string LinkedObject { get; }
    bool Locked { get; set; }
    bool LockedText { get; set; }
    bool MultiLine { get; set; }
    string Name { get; set; }
    string OnAction { get; set; }
    bool PasswordEdit { get; set; }
    object Placement { get; set; }
    bool PrintObject { get; set; }
    object Select(object Replace);
    object SendToBack();
    Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get; }
    string Text { get; set; }
    double Top { get; set; }
    Prirevia.Office.Framework.Excel.Range TopLeftCell { get; }
    object UnderlyingCOMObject { get; }
    bool Visible { get; set; }
    double Width { get; set; }
    int ZOrder { get; }
}
    /// <summary>
    /// EditBoxes is the collection form of EditBox, adding Count, Item, GetEnumerator, Group and
    /// Add; it lacks the per-object Name, Index, LinkedObject and cell anchors.
    /// </summary>
    public interface EditBoxes
{
    void _Dummy12();
    void _Dummy15();
    void _Dummy22();
    void _Dummy3();
    void _Dummy34();
    /// <summary>
    /// Add takes only Left, Top, Width and Height and returns the typed EditBox; options such as
    /// PasswordEdit or MultiLine have to be set afterwards on that result.
    /// </summary>
    Prirevia.Office.Framework.Excel.EditBox Add(double Left, double Top, double Width, double Height);
    Prirevia.Office.Framework.Excel.Application Application { get; }
    object BringToFront();
    string Caption { get; set; }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    int Count { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Cut();
    object Delete();
    bool DisplayVerticalScrollBar { get; set; }
    object Duplicate();
    bool Enabled { get; set; }
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length);
    IEnumerator GetEnumerator();
    int GetHashCode();
    Prirevia.Office.Framework.Excel.GroupObject Group();
    double Height { get; set; }
    int InputType { get; set; }
    object Item(object Index);
    double Left { get; set; }
    bool Locked { get; set; }
    bool LockedText { get; set; }
    bool MultiLine { get; set; }
    string OnAction { get; set; }
    bool PasswordEdit { get; set; }
    object Placement { get; set; }
    bool PrintObject { get; set; }
    object Select(object Replace);
    object SendToBack();
    Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get; }
    string Text { get; set; }
    double Top { get; set; }
    object UnderlyingCOMObject { get; }
    bool Visible { get; set; }
    double Width { get; set; }
    int ZOrder { get; }
}
    /// <summary>
    /// Error is one error-check result: a read-only bool Value and a settable Ignore flag.
    /// </summary>
    public interface Error
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    bool Equals(object x);
    int GetHashCode();
    bool Ignore { get; set; }
    object UnderlyingCOMObject { get; }
    /// <summary>
    /// Value has no setter, so Ignore is the only thing a caller can change through this interface;
    /// whether setting Ignore alters Value is left to the implementation.
    /// </summary>
    bool Value { get; }
}
    /// <summary>
    /// ErrorBars covers formatting only, through Border and the EndStyle cap setting, with
    /// ClearFormats, Select and Delete.
    /// </summary>
    public interface ErrorBars
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.Border Border { get; }
    object ClearFormats();
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Delete();
    Prirevia.Office.Framework.Excel.XlEndStyleCap EndStyle { get; set; }
    bool Equals(object x);
    int GetHashCode();
    string Name { get; }
    object Select();
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// ErrorCheckingOptions is a set of independent bool switches, one per kind of check, plus
    /// BackgroundChecking and an IndicatorColorIndex typed as XlColorIndex.
    /// </summary>
    public interface ErrorCheckingOptions
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    bool BackgroundChecking { get; set; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    bool EmptyCellReferences { get; set; }
    bool Equals(object x);
    bool EvaluateToError { get; set; }
    int GetHashCode();
    bool InconsistentFormula { get; set; }
    Prirevia.Office.Framework.Excel.XlColorIndex IndicatorColorIndex { get; set; }
    bool ListDataValidation { get; set; }
    bool NumberAsText { get; set; }
    bool OmittedCells { get; set; }
    bool TextDate { get; set; }
    object UnderlyingCOMObject { get; }
    bool UnlockedFormulaCells { get; set; }
}
    /// <summary>
    /// Errors is reachable only through its object-indexed indexer; unlike Filters it declares no
    /// Count or GetEnumerator, so callers cannot count or enumerate it through this interface.
    /// </summary>
    public interface Errors
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    bool Equals(object x);
    int GetHashCode();
    /// <summary>
    /// The index is object, so both numbers and strings compile; which values an implementation
    /// accepts is not fixed here.
    /// </summary>
    Prirevia.Office.Framework.Excel.Error this[object Index] { get; }
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// FillFormat reports its state through read-only properties (Type, Pattern, the gradient
    /// properties, TextureName, TextureType, PresetGradientType) and changes it only by calling
    /// methods such as Solid, Patterned, OneColorGradient, TwoColorGradient, PresetGradient,
    /// UserPicture, UserTextured and Background; BackColor, ForeColor, Transparency and Visible are
    /// the only settable properties.
    /// </summary>
    public interface FillFormat
{
    /// <summary>
    /// Application is plain object and Creator below is int, unlike the Application and XlCreator
    /// types on the other interfaces here, so code handling all of them together cannot treat these
    /// two members the same way.
    /// </summary>
    object Application { get; }
    Prirevia.Office.Framework.Excel.ColorFormat BackColor { get; set; }
    void Background();
    int Creator { get; }
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.ColorFormat ForeColor { get; set; }
    int GetHashCode();
    MsoGradientColorType GradientColorType { get; }
    float GradientDegree { get; }
    MsoGradientStyle GradientStyle { get; }
    int GradientVariant { get; }
    void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree);
    MsoPatternType Pattern { get; }
    void Patterned(MsoPatternType Pattern);
    void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType);
    MsoPresetGradientType PresetGradientType { get; }
    void Solid();
    string TextureName { get; }
    MsoTextureType TextureType { get; }
    /// <summary>
    /// Transparency is a float with no range fixed by the interface.
    /// </summary>
    float Transparency { get; set; }
    void TwoColorGradient(MsoGradientStyle Style, int Variant);
    MsoFillType Type { get; }
    object UnderlyingCOMObject { get; }
    void UserPicture(string PictureFile);
    void UserTextured(string TextureFile);
    /// <summary>
    /// Visible is an MsoTriState rather than a bool, so it is not a plain two-way flag.
    /// </summary>
    MsoTriState Visible { get; set; }
}
    /// <summary>
    /// Filter reports read-only state: On, Operator and two criteria, with no member that changes
    /// any of them.
    /// </summary>
    public interface Filter
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    /// <summary>
    /// Criteria1 and Criteria2 are returned as object, so callers must check the runtime type
    /// before using them.
    /// </summary>
    object Criteria1 { get; }
    object Criteria2 { get; }
    bool Equals(object x);
    int GetHashCode();
    bool On { get; }
    Prirevia.Office.Framework.Excel.XlAutoFilterOperator Operator { get; }
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// Filters is indexed by int, unlike Errors and FormatConditions, which take object, and it can
    /// be counted and enumerated.
    /// </summary>
    public interface Filters
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    int Count { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    bool Equals(object x);
    IEnumerator GetEnumerator();
    int GetHashCode();
    Prirevia.Office.Framework.Excel.Filter this[int Index] { get; }
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// Floor covers formatting through Border, Interior and Fill, plus Paste, PictureType,
    /// ClearFormats and Select.
    /// </summary>
    public interface Floor
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.Border Border { get; }
    object ClearFormats();
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    bool Equals(object x);
    /// <summary>
    /// Fill is typed as ChartFillFormat, not the FillFormat interface declared in this file, so
    /// FillFormat members such as Solid are not reachable through it by this declaration.
    /// </summary>
    ChartFillFormat Fill { get; }
    int GetHashCode();
    Prirevia.Office.Framework.Excel.Interior Interior { get; }
    string Name { get; }
    void Paste();
    object PictureType { get; set; }
    object Select();
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// Font types every formatting property as object, including Bold, Italic and Size, so
    /// assignments are not type-checked at compile time and reads must be cast.
    /// </summary>
    public interface Font
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    object Background { get; set; }
    object Bold { get; set; }
    object Color { get; set; }
    object ColorIndex { get; set; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    bool Equals(object x);
    object FontStyle { get; set; }
    int GetHashCode();
    object Italic { get; set; }
    object Name { get; set; }
    object OutlineFont { get; set; }
    object Shadow { get; set; }
    object Size { get; set; }
    object Strikethrough { get; set; }
    object Subscript { get; set; }
    object Superscript { get; set; }
    object Underline { get; set; }
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// FormatCondition is one conditional-format rule: Type and Operator read back as int and
    /// Formula1 and Formula2 as string, while Modify takes Type as XlFormatConditionType and the
    /// other three as object, so values written and values read come back in different types and
    /// comparisons need conversion.
    /// </summary>
    public interface FormatCondition
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.Borders Borders { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    void Delete();
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Font Font { get; }
    string Formula1 { get; }
    string Formula2 { get; }
    int GetHashCode();
    Prirevia.Office.Framework.Excel.Interior Interior { get; }
    void Modify(XlFormatConditionType Type, object Operator, object Formula1, object Formula2);
    int Operator { get; }
    int Type { get; }
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// FormatConditions indexes by object and declares its own argument-less Delete, just as each
    /// FormatCondition does.
    /// </summary>
    public interface FormatConditions
{
    /// <summary>
    /// Add takes the same four parameters as FormatCondition.Modify and returns the typed
    /// FormatCondition.
    /// </summary>
    FormatCondition Add(XlFormatConditionType Type, object Operator, object Formula1, object Formula2);
    Prirevia.Office.Framework.Excel.Application Application { get; }
    int Count { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    void Delete();
    bool Equals(object x);
    IEnumerator GetEnumerator();
    int GetHashCode();
    Prirevia.Office.Framework.Excel.FormatCondition this[object Index] { get; }
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// FreeformBuilder has AddNodes returning nothing, so the nodes added are visible only through
    /// the Shape that ConvertToShape returns.
    /// </summary>
    public interface FreeformBuilder
{
    /// <summary>
    /// Only X1 and Y1 are typed floats; X2, Y2, X3 and Y3 are object, so the interface puts no type
    /// on the extra points.
    /// </summary>
    void AddNodes(MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, object X2, object Y2, object X3, object Y3);
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.Shape ConvertToShape();
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    bool Equals(object x);
    int GetHashCode();
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// Graphic holds picture settings: Brightness, Contrast, four crop edges, ColorType, Filename,
    /// size and LockAspectRatio as an MsoTriState.
    /// </summary>
    public interface Graphic
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    float Brightness { get; set; }
    MsoPictureColorType ColorType { get; set; }
    float Contrast { get; set; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    float CropBottom { get; set; }
    float CropLeft { get; set; }
    float CropRight { get; set; }
    float CropTop { get; set; }
    bool Equals(object x);
    string Filename { get; set; }
    int GetHashCode();
    /// <summary>
    /// Height and Width are float here, while the control interfaces in this file use double, so
    /// values moved between them need conversion.
    /// </summary>
    float Height { get; set; }
    MsoTriState LockAspectRatio { get; set; }
    object UnderlyingCOMObject { get; }
    float Width { get; set; }
}
    /// <summary>
    /// Gridlines declares exactly the same member set as DropLines.
    /// </summary>
    public interface Gridlines
{
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.Border Border { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Delete();
    bool Equals(object x);
    int GetHashCode();
    string Name { get; }
    object Select();
    object UnderlyingCOMObject { get; }
}
    /// <summary>
    /// GroupBox is a frame control with Caption, Accelerator, PhoneticAccelerator and
    /// Display3DShading, plus the common position, cell anchor and ordering members.
    /// </summary>
    public interface GroupBox
{
    object Accelerator { get; set; }
    Prirevia.Office.Framework.Excel.Application Application { get; }
    Prirevia.Office.Framework.Excel.Range BottomRightCell { get; }
    object BringToFront();
    string Caption { get; set; }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Cut();
    object Delete();
    bool Display3DShading { get; set; }
    object Duplicate();
    bool Enabled { get; set; }
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length);
    int GetHashCode();
    double Height { get; set; }
    int Index { get; }
    double Left { get; set; }
    bool Locked { get; set; }
    bool LockedText { get; set; }
    string Name { get; set; }
    string OnAction { get; set; }
    object PhoneticAccelerator { get; set; }
    object Placement { get; set; }
    bool PrintObject { get; set; }
    object Select(object Replace);
    object SendToBack();
    Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get; }
    string Text { get; set; }
    double Top { get; set; }
    Prirevia.Office.Framework.Excel.Range TopLeftCell { get; }
    object UnderlyingCOMObject { get; }
    bool Visible { get; set; }
    double Width { get; set; }
    int ZOrder { get; }
}
    /// <summary>
    /// GroupBoxes is the collection form of GroupBox; it adds Count, Item, GetEnumerator and Group,
    /// but no Name, Index or cell anchors.
    /// </summary>
    public interface GroupBoxes
{
    void _Dummy12();
    void _Dummy15();
    void _Dummy22();
    void _Dummy3();
    object Accelerator { get; set; }
    /// <summary>
    /// Add takes only the four placement doubles and returns the typed GroupBox, while Item returns
    /// object and needs a cast.
    /// </summary>
    Prirevia.Office.Framework.Excel.GroupBox Add(double Left, double Top, double Width, double Height);
    Prirevia.Office.Framework.Excel.Application Application { get; }
    object BringToFront();
    string Caption { get; set; }
    object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
    object Copy();
    object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
    int Count { get; }
    Prirevia.Office.Framework.Excel.XlCreator Creator { get; }
    object Cut();
    object Delete();
    bool Display3DShading { get; set; }
    object Duplicate();
    bool Enabled { get; set; }
    bool Equals(object x);
    Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length);
    IEnumerator GetEnumerator();
    int GetHashCode();
    Prirevia.Office.Framework.Excel.GroupObject Group();
    double Height { get; set; }
    object Item(object Index);
    double Left { get; set; }
    bool Locked { get; set; }
    bool LockedText { get; set; }
    string OnAction { get; set; }
    object PhoneticAccelerator { get; set; }
    object Placement { get; set; }
    bool PrintObject { get; set; }
    object Select(object Replace);
    object SendToBack();
    Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get; }
    string Text { get; set; }
    double Top { get; set; }
    object UnderlyingCOMObject { get; }
    bool Visible { get; set; }
    double Width { get; set; }
    int ZOrder { get; }
}
}
