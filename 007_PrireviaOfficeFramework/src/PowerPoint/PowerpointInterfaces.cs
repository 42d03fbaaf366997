/*
 * Declares the contracts through which the framework exposes a PowerPoint presentation's object
 * model: presentations and their collection, print and web-publish settings, slides, shapes and
 * shape ranges, table rows, rulers, selections, and animation sequences with their effects. The
 * types link to each other through property and return types, so callers move down from
 * Presentation to Slides, from a Slide to its Shapes and TimeLine, and from a Shape to its format
 * objects. Every interface exposes Parent and an UnderlyingCOMObject typed as object. The
 * collection interfaces share one pattern: Count, a non-generic GetEnumerator and an indexer, with
 * Add on some of them. Only signatures are declared, so nothing here fixes index ranges or what
 * happens on bad input.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Root of the per-document graph: slides, the masters, print and publish settings, page setup
    /// and windows all hang off it. In this file it is returned only by Presentations.Add, Open and
    /// OpenOld and by the Presentations indexer.
    /// </summary>
    public interface Presentation
    {
        /* Methods  */
        void AddBaseline(string FileName);
        /// <summary>
        /// HasTitleMaster and TitleMaster are getter-only, so at this interface a title master can
        /// only be created by this call and then read back through TitleMaster.
        /// </summary>
        Master AddTitleMaster();
        void AddToFavorites();
        void ApplyTemplate(string FileName);
        bool CanCheckIn();
        /// <summary>
        /// SaveChanges is a plain bool, but Comments and MakePublic are typed object, so any value,
        /// including null, compiles for them. CanCheckIn is the matching query.
        /// </summary>
        void CheckIn(bool SaveChanges, object Comments, object MakePublic);
        void Close();
        void EndReview();
        /// <summary>
        /// Redeclaring Equals and GetHashCode adds no real obligation, because the public members
        /// every class inherits from object already satisfy them. An implementing class compiles
        /// without writing either one.
        /// </summary>
        bool Equals(object x);
        /// <summary>
        /// The scale sizes are ints and the filter is a free string rather than an enum.
        /// Slide.Export uses the same four-parameter shape.
        /// </summary>
        void Export(string Path, string FilterName, int ScaleWidth, int ScaleHeight);
        void FollowHyperlink(string Address, string SubAddress, bool NewWindow, bool AddHistory, string ExtraInfo, MsoExtraInfoMethod Method, string HeaderInfo);
        int GetHashCode();
        void MakeIntoTemplate(MsoTriState IsDesignTemplate);
        void Merge(string Path);
        DocumentWindow NewWindow();
        /// <summary>
        /// Takes a single From..To span. A list of several spans is instead built through
        /// PrintOptions.Ranges.
        /// </summary>
        void PrintOut(int From, int To, string PrintToFile, int Copies, MsoTriState Collate);
        void ReloadAs(MsoEncoding cp);
        void RemoveBaseline();
        void ReplyWithChanges(bool ShowMessage);
        void Save();
        /// <summary>
        /// SaveAs and SaveCopyAs have identical parameter lists, so the compiler will not catch a
        /// call made to the wrong one.
        /// </summary>
        void SaveAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts);
        void SaveCopyAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts);
        void sblt(string s);
        void SendFaxOverInternet(string Recipients, string Subject, bool ShowMessage);
        void SendForReview(string Recipients, string Subject, bool ShowMessage, object IncludeAttachment);
        /// <summary>
        /// This is the only member that accepts the four encryption settings. The four
        /// PasswordEncryption properties below are getter-only, so they can be used to read back
        /// what was set but not to change it.
        /// </summary>
        void SetPasswordEncryptionOptions(string PasswordEncryptionProvider, string PasswordEncryptionAlgorithm, int PasswordEncryptionKeyLength, bool PasswordEncryptionFileProperties);
        void SetUndoText(string Text);
        void Unused();
        void UpdateLinks();
        void WebPagePreview();

        /* Properties  */
        Application Application { get; }
        /// <summary>
        /// Both document-property collections are typed object, so callers must cast the value or
        /// use late binding before reading any entry.
        /// </summary>
        object BuiltInDocumentProperties { get; }
        ColorSchemes ColorSchemes { get; }
        CommandBars CommandBars { get; }
        object Container { get; }
        object CustomDocumentProperties { get; }
        /// <summary>
        /// Getter/setter pairs like this one can be changed in place. Getter-only members, such as
        /// the collections below, can only be read or edited through the objects they return.
        /// </summary>
        MsoLanguageID DefaultLanguageID { get; set; }
        Shape DefaultShape { get; }
        Designs Designs { get; }
        MsoTriState DisplayComments { get; set; }
        DocumentLibraryVersions DocumentLibraryVersions { get; }
        MsoTriState EnvelopeVisible { get; set; }
        ExtraColors ExtraColors { get; }
        MsoFarEastLineBreakLanguageID FarEastLineBreakLanguage { get; set; }
        PpFarEastLineBreakLevel FarEastLineBreakLevel { get; set; }
        Fonts Fonts { get; }
        /// <summary>
        /// FullName, Name and Path have no setters. A file name is passed to SaveAs or SaveCopyAs
        /// instead.
        /// </summary>
        string FullName { get; }
        float GridDistance { get; set; }
        Master HandoutMaster { get; }
        PpRevisionInfo HasRevisionInfo { get; }
        MsoTriState HasTitleMaster { get; }
        HTMLProject HTMLProject { get; }
        PpDirection LayoutDirection { get; set; }
        string Name { get; }
        string NoLineBreakAfter { get; set; }
        string NoLineBreakBefore { get; set; }
        Master NotesMaster { get; }
        PageSetup PageSetup { get; }
        object Parent { get; }
        /// <summary>
        /// Password and WritePassword are plain settable strings and are kept separate from the
        /// encryption options set by SetPasswordEncryptionOptions.
        /// </summary>
        string Password { get; set; }
        string PasswordEncryptionAlgorithm { get; }
        bool PasswordEncryptionFileProperties { get; }
        int PasswordEncryptionKeyLength { get; }
        string PasswordEncryptionProvider { get; }
        string Path { get; }
        Permission Permission { get; }
        PrintOptions PrintOptions { get; }
        PublishObjects PublishObjects { get; }
        MsoTriState ReadOnly { get; }
        MsoTriState RemovePersonalInformation { get; set; }
        /// <summary>
        /// Saved is MsoTriState rather than bool, like most flags in this file, so code that tests
        /// it needs the enum's members and not true or false.
        /// </summary>
        MsoTriState Saved { get; set; }
        SharedWorkspace SharedWorkspace { get; }
        SignatureSet Signatures { get; }
        Master SlideMaster { get; }
        Slides Slides { get; }
        SlideShowSettings SlideShowSettings { get; }
        SlideShowWindow SlideShowWindow { get; }
        MsoTriState SnapToGrid { get; set; }
        Sync Sync { get; }
        Tags Tags { get; }
        string TemplateName { get; }
        Master TitleMaster { get; }
        /// <summary>
        /// Typed object, so using it needs a cast. The compiler does not check what it holds.
        /// </summary>
        object UnderlyingCOMObject { get; }
        MsoTriState VBASigned { get; }
        WebOptions WebOptions { get; }
        DocumentWindows Windows { get; }
        string WritePassword { get; set; }
    }
    /// <summary>
    /// Its indexer takes an object index, like Shapes, ShapeRange and ShapeNodes. PrintRanges,
    /// Rows, Sequences and the other collections take an int.
    /// </summary>
    public interface Presentations
    {
        /* Methods  */
        Presentation Add(MsoTriState WithWindow);
        bool CanCheckOut(string FileName);
        void CheckOut(string FileName);
        bool Equals(object x);
        /// <summary>
        /// The return type is non-generic, but foreach still works because the language only needs
        /// a GetEnumerator method. For example, foreach (Presentation p in presentations) casts
        /// each element to Presentation and throws InvalidCastException at the first one that
        /// isn't.
        /// </summary>
        IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Open and OpenOld take the same four parameters. ReadOnly, Untitled and WithWindow are
        /// all MsoTriState, so a bool argument will not compile.
        /// </summary>
        Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow);
        Presentation OpenOld(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow);

        /* Properties  */
        Application Application { get; }
        int Count { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        Presentation this[object Index] { get; }
    }
    /// <summary>
    /// Holds print settings independent of any single PrintOut call. RangeType and the Ranges
    /// collection together describe which slides are printed.
    /// </summary>
    public interface PrintOptions
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        string ActivePrinter { get; set; }
        Application Application { get; }
        MsoTriState Collate { get; set; }
        MsoTriState FitToPage { get; set; }
        MsoTriState FrameSlides { get; set; }
        PpPrintHandoutOrder HandoutOrder { get; set; }
        int NumberOfCopies { get; set; }
        PpPrintOutputType OutputType { get; set; }
        object Parent { get; }
        PpPrintColorType PrintColorType { get; set; }
        MsoTriState PrintComments { get; set; }
        MsoTriState PrintFontsAsGraphics { get; set; }
        MsoTriState PrintHiddenSlides { get; set; }
        MsoTriState PrintInBackground { get; set; }
        /// <summary>
        /// Getter-only, so the collection object itself cannot be replaced. It changes only through
        /// PrintRanges.Add and ClearAll, or through Delete on a single PrintRange.
        /// </summary>
        PrintRanges Ranges { get; }
        PpPrintRangeType RangeType { get; set; }
        string SlideShowName { get; set; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// Start and End are getter-only, so a span cannot be edited in place. To change one, delete it
    /// and add a new span through PrintRanges.Add.
    /// </summary>
    public interface PrintRange
    {
        /* Methods  */
        void Delete();
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        int End { get; }
        object Parent { get; }
        int Start { get; }
        object UnderlyingCOMObject { get; }
    }
    public interface PrintRanges
    {
        /* Methods  */
        PrintRange Add(int Start, int End);
        void ClearAll();
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        int Count { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        PrintRange this[int Index] { get; }
    }
    /// <summary>
    /// From and To are typed object, so a float, int or other value is boxed when assigned and must
    /// be unboxed to the right type when read. Property selects which attribute they apply to.
    /// </summary>
    public interface PropertyEffect
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        object From { get; set; }
        object Parent { get; }
        /// <summary>
        /// Getter-only, so keyframe points are reached through the returned AnimationPoints object.
        /// </summary>
        AnimationPoints Points { get; }
        MsoAnimProperty Property { get; set; }
        object To { get; set; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// Publish takes no arguments, so every setting it can use has to be set on these properties
    /// first: FileName, HTMLVersion, SourceType, the slide range and SpeakerNotes.
    /// </summary>
    public interface PublishObject
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();
        void Publish();

        /* Properties  */
        Application Application { get; }
        string FileName { get; set; }
        PpHTMLVersion HTMLVersion { get; set; }
        object Parent { get; }
        /// <summary>
        /// RangeEnd and RangeStart are independent int setters, so nothing at this interface keeps
        /// RangeStart at or below RangeEnd.
        /// </summary>
        int RangeEnd { get; set; }
        int RangeStart { get; set; }
        string SlideShowName { get; set; }
        PpPublishSourceType SourceType { get; set; }
        MsoTriState SpeakerNotes { get; set; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// Read-only as a collection: it has no Add or remove member, only Count, enumeration and an
    /// int indexer.
    /// </summary>
    public interface PublishObjects
    {
        /* Methods  */
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        int Count { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        PublishObject this[int Index] { get; }
    }
    /// <summary>
    /// The whole colour is a single settable int. There are no separate channel members.
    /// </summary>
    public interface RGBColor
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        object Parent { get; }
        int RGB { get; set; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// By, From and To are all floats, unlike PropertyEffect, whose endpoints are object.
    /// </summary>
    public interface RotationEffect
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        float By { get; set; }
        float From { get; set; }
        object Parent { get; }
        float To { get; set; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// A table row: Cells returns a CellRange over its cells, and Height is settable as a float.
    /// </summary>
    public interface Row
    {
        /* Methods  */
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        void Select();

        /* Properties  */
        Application Application { get; }
        CellRange Cells { get; }
        float Height { get; set; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
    public interface Rows
    {
        /* Methods  */
        Row Add(int BeforeRow);
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        int Count { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        Row this[int Index] { get; }
    }
    /// <summary>
    /// Groups the indent levels, reached through Levels, and the tab stops, reached through
    /// TabStops, of a text frame's ruler. Both are getter-only.
    /// </summary>
    public interface Ruler
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        RulerLevels Levels { get; }
        object Parent { get; }
        TabStops TabStops { get; }
        object UnderlyingCOMObject { get; }
    }
    public interface RulerLevel
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        /// <summary>
        /// FirstMargin and LeftMargin are separate float setters, so a first-line indent is
        /// expressed as a different FirstMargin from LeftMargin.
        /// </summary>
        float FirstMargin { get; set; }
        float LeftMargin { get; set; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
    public interface RulerLevels
    {
        /* Methods  */
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        int Count { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        RulerLevel this[int Index] { get; }
    }
    /// <summary>
    /// Each axis has its own By, From and To float, so a scale animation can differ between X and
    /// Y.
    /// </summary>
    public interface ScaleEffect
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        float ByX { get; set; }
        float ByY { get; set; }
        float FromX { get; set; }
        float FromY { get; set; }
        object Parent { get; }
        float ToX { get; set; }
        float ToY { get; set; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// Exposes ShapeRange, SlideRange and TextRange side by side. Type says which kind of selection
    /// is current, and HasChildShapeRange is the bool to test before reading ChildShapeRange.
    /// </summary>
    public interface Selection
    {
        /* Methods  */
        void Copy();
        void Cut();
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        void Unselect();

        /* Properties  */
        Application Application { get; }
        ShapeRange ChildShapeRange { get; }
        bool HasChildShapeRange { get; }
        object Parent { get; }
        ShapeRange ShapeRange { get; }
        SlideRange SlideRange { get; }
        TextRange TextRange { get; }
        PpSelectionType Type { get; }
        object UnderlyingCOMObject { get; }
    }
    public interface Sequence
    {
        /* Methods  */
        Effect AddEffect(Shape Shape, MsoAnimEffect effectId, MsoAnimateByLevel Level, MsoAnimTriggerType trigger, int Index);
        /// <summary>
        /// Clone and each ConvertTo method take an existing Effect and return an Effect rather than
        /// void, so a result can be passed straight into the next conversion.
        /// </summary>
        Effect Clone(Effect Effect, int Index);
        Effect ConvertToAfterEffect(Effect Effect, MsoAnimAfterEffect After, int DimColor, PpColorSchemeIndex DimSchemeColor);
        Effect ConvertToAnimateBackground(Effect Effect, MsoTriState AnimateBackground);
        Effect ConvertToAnimateInReverse(Effect Effect, MsoTriState animateInReverse);
        Effect ConvertToBuildLevel(Effect Effect, MsoAnimateByLevel Level);
        Effect ConvertToTextUnitEffect(Effect Effect, MsoAnimTextUnitEffect unitEffect);
        bool Equals(object x);
        Effect FindFirstAnimationFor(Shape Shape);
        /// <summary>
        /// Looks up by an int click number, while FindFirstAnimationFor looks up by Shape.
        /// </summary>
        Effect FindFirstAnimationForClick(int click);
        IEnumerator GetEnumerator();
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        int Count { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        Effect this[int Index] { get; }
    }
    public interface Sequences
    {
        /* Methods  */
        Sequence Add(int Index);
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        int Count { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        Sequence this[int Index] { get; }
    }
    /// <summary>
    /// Has only Property and To, with no From or By, unlike PropertyEffect and the rotation and
    /// scale effects.
    /// </summary>
    public interface SetEffect
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        Application Application { get; }
        MsoAnimProperty Property { get; set; }
        object Parent { get; }
        object To { get; set; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// Its second property group gives Application as object and adds Creator, like Shape,
    /// ShapeNode, ShapeNodes, ShapeRange and Shapes. The other interfaces here type Application as
    /// Application and have no Creator.
    /// </summary>
    public interface ShadowFormat
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();
        /// <summary>
        /// IncrementOffsetX and IncrementOffsetY take a float amount, alongside the absolute
        /// OffsetX and OffsetY setters.
        /// </summary>
        void IncrementOffsetX(float Increment);
        void IncrementOffsetY(float Increment);

        /* Properties  */
        float OffsetX { get; set; }
        float OffsetY { get; set; }
        object Parent { get; }
        MsoTriState Visible { get; set; }

        /* Properties  */
        object Application { get; }
        int Creator { get; }
        ColorFormat ForeColor { get; set; }
        MsoTriState Obscured { get; set; }
        float Transparency { get; set; }
        MsoShadowType Type { get; set; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// ShapeRange carries every member of Shape, checked method by method and property by property,
    /// plus Align, Distribute, Group, Regroup, Count, enumeration and an indexer. Code written
    /// against one type therefore mostly carries over to the other.
    /// </summary>
    public interface Shape
    {
        /* Methods  */
        void Apply();
        void CanvasCropBottom(float Increment);
        void CanvasCropLeft(float Increment);
        void CanvasCropRight(float Increment);
        void CanvasCropTop(float Increment);
        void Copy();
        void Cut();
        void Delete();
        /// <summary>
        /// Returns a ShapeRange, not a Shape. Ungroup does the same.
        /// </summary>
        ShapeRange Duplicate();
        bool Equals(object x);
        void Export(string PathName, PpShapeFormat Filter, int ScaleWidth, int ScaleHeight, PpExportMode ExportMode);
        void Flip(MsoFlipCmd FlipCmd);
        int GetHashCode();
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        void PickUp();
        void RerouteConnections();
        /// <summary>
        /// Factor is a float, and RelativeToOriginalSize and fScale are enums, so the scaling base
        /// and the anchor point are chosen per call.
        /// </summary>
        void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale);
        void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale);
        void Select(MsoTriState Replace);
        void SetShapesDefaultProperties();
        ShapeRange Ungroup();
        void ZOrder(MsoZOrderCmd ZOrderCmd);

        /* Properties  */
        ActionSettings ActionSettings { get; }
        Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        AnimationSettings AnimationSettings { get; }
        object Application { get; }
        MsoAutoShapeType AutoShapeType { get; set; }
        MsoBlackWhiteMode BlackWhiteMode { get; set; }
        CalloutFormat Callout { get; }
        MsoTriState Child { get; }
        int ConnectionSiteCount { get; }
        MsoTriState Connector { get; }
        ConnectorFormat ConnectorFormat { get; }
        int Creator { get; }
        CanvasShapes CanvasItems { get; }
        Diagram Diagram { get; }
        DiagramNode DiagramNode { get; }
        FillFormat Fill { get; }
        GroupShapes GroupItems { get; }
        MsoTriState HasDiagram { get; }
        MsoTriState HasDiagramNode { get; }
        MsoTriState HasTable { get; }
        MsoTriState HasTextFrame { get; }
        float Height { get; set; }
        MsoTriState HorizontalFlip { get; }
        int Id { get; }
        float Left { get; set; }
        LineFormat Line { get; }
        LinkFormat LinkFormat { get; }
        MsoTriState LockAspectRatio { get; set; }
        PpMediaType MediaType { get; }
        string Name { get; set; }
        ShapeNodes Nodes { get; }
        OLEFormat OLEFormat { get; }
        object Parent { get; }
        Shape ParentGroup { get; }
        PictureFormat PictureFormat { get; }
        PlaceholderFormat PlaceholderFormat { get; }
        float Rotation { get; set; }
        /// <summary>
        /// Set-only: a value can be written, but no getter exists to read it back.
        /// </summary>
        string RTF { set; }
        Script Script { get; }
        ShadowFormat Shadow { get; }
        SoundFormat SoundFormat { get; }
        Table Table { get; }
        Tags Tags { get; }
        TextEffectFormat TextEffect { get; }
        TextFrame TextFrame { get; }
        ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        MsoShapeType Type { get; }
        object UnderlyingCOMObject { get; }
        MsoTriState VerticalFlip { get; }
        /// <summary>
        /// Typed object, so the vertex data must be cast before use.
        /// </summary>
        object Vertices { get; }
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        int ZOrderPosition { get; }
    }
    /// <summary>
    /// A single node of a freeform path. Points is typed object, and EditingType and SegmentType
    /// are getter-only here.
    /// </summary>
    public interface ShapeNode
    {
        /* Methods  */
        bool Equals(object x);
        int GetHashCode();

        /* Properties  */
        object Application { get; }
        int Creator { get; }
        MsoEditingType EditingType { get; }
        object Parent { get; }
        object Points { get; }
        MsoSegmentType SegmentType { get; }
        object UnderlyingCOMObject { get; }
    }
    /// <summary>
    /// Every editing method addresses a node by int Index, while the indexer takes an object index.
    /// </summary>
    public interface ShapeNodes
    {
        /* Methods  */
        void Delete(int Index);
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Takes three X/Y float pairs plus segment and editing types for the node inserted at
        /// Index.
        /// </summary>
        void Insert(int Index, MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        void SetEditingType(int Index, MsoEditingType EditingType);
        void SetPosition(int Index, float X1, float Y1);
        void SetSegmentType(int Index, MsoSegmentType SegmentType);

        /* Properties  */
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        ShapeNode this[object Index] { get; }
    }
    /// <summary>
    /// Members shared with Shape are declared in the same order, so the two interfaces can be
    /// compared line by line.
    /// </summary>
    public interface ShapeRange
    {
        /* Methods  */
        void Align(MsoAlignCmd AlignCmd, MsoTriState RelativeTo);
        void Apply();
        void CanvasCropBottom(float Increment);
        void CanvasCropLeft(float Increment);
        void CanvasCropRight(float Increment);
        void CanvasCropTop(float Increment);
        void Copy();
        void Cut();
        void Delete();
        void Distribute(MsoDistributeCmd DistributeCmd, MsoTriState RelativeTo);
        ShapeRange Duplicate();
        bool Equals(object x);
        void Export(string PathName, PpShapeFormat Filter, int ScaleWidth, int ScaleHeight, PpExportMode ExportMode);
        void Flip(MsoFlipCmd FlipCmd);
        IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Group and Regroup return a single Shape, while Ungroup returns a ShapeRange, so the
        /// result types switch between a shape and a range across a group/ungroup round trip.
        /// </summary>
        Shape Group();
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        void PickUp();
        Shape Regroup();
        void RerouteConnections();
        void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale);
        void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale);
        void Select(MsoTriState Replace);
        void SetShapesDefaultProperties();
        ShapeRange Ungroup();
        void ZOrder(MsoZOrderCmd ZOrderCmd);

        /* Properties  */
        ActionSettings ActionSettings { get; }
        Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        AnimationSettings AnimationSettings { get; }
        object Application { get; }
        MsoAutoShapeType AutoShapeType { get; set; }
        MsoBlackWhiteMode BlackWhiteMode { get; set; }
        CalloutFormat Callout { get; }
        MsoTriState Child { get; }
        int ConnectionSiteCount { get; }
        MsoTriState Connector { get; }
        ConnectorFormat ConnectorFormat { get; }
        CanvasShapes CanvasItems { get; }
        int Count { get; }
        int Creator { get; }
        Diagram Diagram { get; }
        DiagramNode DiagramNode { get; }
        FillFormat Fill { get; }
        GroupShapes GroupItems { get; }
        MsoTriState HasDiagram { get; }
        MsoTriState HasDiagramNode { get; }
        MsoTriState HasTable { get; }
        MsoTriState HasTextFrame { get; }
        float Height { get; set; }
        MsoTriState HorizontalFlip { get; }
        int Id { get; }
        float Left { get; set; }
        LineFormat Line { get; }
        LinkFormat LinkFormat { get; }
        MsoTriState LockAspectRatio { get; set; }
        PpMediaType MediaType { get; }
        string Name { get; set; }
        ShapeNodes Nodes { get; }
        OLEFormat OLEFormat { get; }
        object Parent { get; }
        Shape ParentGroup { get; }
        PictureFormat PictureFormat { get; }
        PlaceholderFormat PlaceholderFormat { get; }
        float Rotation { get; set; }
        string RTF { set; }
        Script Script { get; }
        ShadowFormat Shadow { get; }
        SoundFormat SoundFormat { get; }
        Table Table { get; }
        Tags Tags { get; }
        TextEffectFormat TextEffect { get; }
        TextFrame TextFrame { get; }
        ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        MsoShapeType Type { get; }
        object UnderlyingCOMObject { get; }
        MsoTriState VerticalFlip { get; }
        object Vertices { get; }
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        int ZOrderPosition { get; }
        /// <summary>
        /// Indexes with object, like Shapes.
        /// </summary>
        Shape this[object Index] { get; }
    }
    /// <summary>
    /// Each Add method returns the created Shape. Paste, PasteSpecial and Range return a
    /// ShapeRange, because they can yield more than one shape.
    /// </summary>
    public interface Shapes
    {
        /* Methods  */
        Shape AddCallout(MsoCalloutType Type, float Left, float Top, float Width, float Height);
        Shape AddCanvas(float Left, float Top, float Width, float Height);
        Shape AddComment(float Left, float Top, float Width, float Height);
        Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY);
        /// <summary>
        /// AddCurve and AddPolyline take their points as a single object, so the compiler does not
        /// check the point layout.
        /// </summary>
        Shape AddCurve(object SafeArrayOfPoints);
        Shape AddDiagram(MsoDiagramType Type, float Left, float Top, float Width, float Height);
        Shape AddLabel(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);
        Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);
        Shape AddMediaObject(string FileName, float Left, float Top, float Width, float Height);
        Shape AddOLEObject(float Left, float Top, float Width, float Height, string ClassName, string FileName, MsoTriState DisplayAsIcon, string IconFileName, int IconIndex, string IconLabel, MsoTriState Link);
        Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height);
        Shape AddPlaceholder(PpPlaceholderType Type, float Left, float Top, float Width, float Height);
        Shape AddPolyline(object SafeArrayOfPoints);
        Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height);
        /// <summary>
        /// NumRows and NumColumns are ints, and the table is placed by the same Left, Top, Width
        /// and Height floats as the other Add methods.
        /// </summary>
        Shape AddTable(int NumRows, int NumColumns, float Left, float Top, float Width, float Height);
        Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);
        Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, MsoTriState FontBold, MsoTriState FontItalic, float Left, float Top);
        Shape AddTitle();
        /// <summary>
        /// Returns a FreeformBuilder rather than a Shape, starting at X1, Y1 with the given editing
        /// type.
        /// </summary>
        FreeformBuilder BuildFreeform(MsoEditingType EditingType, float X1, float Y1);
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        ShapeRange Paste();
        ShapeRange PasteSpecial(PpPasteDataType DataType, MsoTriState DisplayAsIcon, string IconFileName, int IconIndex, string IconLabel, MsoTriState Link);
        /// <summary>
        /// Takes an object index and returns a ShapeRange over the matching shapes.
        /// </summary>
        ShapeRange Range(object Index);
        void SelectAll();

        /* Properties  */
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        MsoTriState HasTitle { get; }
        object Parent { get; }
        Placeholders Placeholders { get; }
        Shape Title { get; }
        object UnderlyingCOMObject { get; }
        Shape this[object Index] { get; }
    }
    /// <summary>
    /// SlideID, SlideIndex and SlideNumber are three separate getter-only ints. Position changes
    /// only through MoveTo, and the layout through the Layout setter.
    /// </summary>
    public interface Slide
    {
        /* Methods  */
        void ApplyTemplate(string FileName);
        void Copy();
        void Cut();
        void Delete();
        SlideRange Duplicate();
        bool Equals(object x);
        void Export(string FileName, string FilterName, int ScaleWidth, int ScaleHeight);
        int GetHashCode();
        /// <summary>
        /// toPos is an int target position. The interface does not state its range.
        /// </summary>
        void MoveTo(int toPos);
        void Select();

        /* Properties  */
        Application Application { get; }
        /// <summary>
        /// Background is a ShapeRange and NotesPage is a SlideRange, so both are read with the
        /// range types rather than Shape or Slide.
        /// </summary>
        ShapeRange Background { get; }
        ColorScheme ColorScheme { get; set; }
        Comments Comments { get; }
        Design Design { get; set; }
        MsoTriState DisplayMasterShapes { get; set; }
        MsoTriState FollowMasterBackground { get; set; }
        HeadersFooters HeadersFooters { get; }
        Hyperlinks Hyperlinks { get; }
        PpSlideLayout Layout { get; set; }
        Master Master { get; }
        string Name { get; set; }
        SlideRange NotesPage { get; }
        object Parent { get; }
        int PrintSteps { get; }
        Scripts Scripts { get; }
        Shapes Shapes { get; }
        int SlideID { get; }
        int SlideIndex { get; }
        int SlideNumber { get; }
        SlideShowTransition SlideShowTransition { get; }
        Tags Tags { get; }
        TimeLine TimeLine { get; }
        object UnderlyingCOMObject { get; }
    }
}
