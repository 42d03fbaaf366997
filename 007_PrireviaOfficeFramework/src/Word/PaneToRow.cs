/*
 * Declares typed interfaces over a document object model: view panes, text ranges and paragraphs
 * with their formatting, table rows, and collections of recent files, reviewers, revisions and
 * proofreading errors. The interfaces link to one another through return types, so a caller starts
 * at one object and walks to others, for example from a Range to its Paragraphs, from a Paragraph
 * back to its Range, or from a Row to its Cells. Collections pair a Count with an Int32 indexer or
 * a get_Item(ref Object) method and a non-generic GetEnumerator. Each interface exposes
 * Application, Parent and UnderlyingCOMObject for reaching its owner and the raw object behind it.
 * Many optional arguments travel as ref Object, so callers hand in variables that an
 * implementation is free to overwrite.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.Word
{
    //
    // Interface Pane 
    //
    public interface Pane
    {
        void Activate();

        Application Application { get; }

        void AutoScroll(Int32 Velocity);

        Boolean BrowseToWindow { get; set; }

        Int32 BrowseWidth { get; }

        void Close();

        Int32 Creator { get; }

        Boolean DisplayRulers { get; set; }

        Boolean DisplayVerticalRuler { get; set; }

        Document Document { get; }

        /// <summary>
        /// Equals and GetHashCode are redeclared so they can be called through an interface
        /// reference; a class implementing this interface satisfies both with the public methods it
        /// inherits from Object unless it overrides them.
        /// </summary>
        Boolean Equals(Object x);

        Frameset Frameset { get; }

        Int32 GetHashCode();

        Int32 HorizontalPercentScrolled { get; set; }

        Int32 Index { get; }

        /// <summary>
        /// The four scroll amounts pass by reference as Object, so each argument must be an
        /// assignable variable rather than a literal or expression, a number is boxed on the way
        /// in, and the callee may replace what the caller's variable holds.
        /// </summary>
        void LargeScroll(ref Object Down, ref Object Up, ref Object ToRight, ref Object ToLeft);

        Int32 MinimumFontSize { get; set; }

        void NewFrameset();

        /// <summary>
        /// Next and Previous return neighbouring Pane objects, which lets a caller step from pane
        /// to pane without going back to the Panes indexer.
        /// </summary>
        Pane Next { get; }

        Pages Pages { get; }

        void PageScroll(ref Object Down, ref Object Up);

        Object Parent { get; }

        Pane Previous { get; }

        Selection Selection { get; }

        void SmallScroll(ref Object Down, ref Object Up, ref Object ToRight, ref Object ToLeft);

        void TOCInFrameset();

        /// <summary>
        /// Returns the wrapped object typed as Object; reaching a member this interface does not
        /// declare means casting it or calling it late-bound.
        /// </summary>
        Object UnderlyingCOMObject { get; }

        Int32 VerticalPercentScrolled { get; set; }

        View View { get; }

        Zooms Zooms { get; }
    }

    //
    // Interface Panes 
    //
    public interface Panes
    {
        /// <summary>
        /// Add takes its single argument by reference as Object and returns the new Pane, so the
        /// caller can use it at once instead of looking it up by Index.
        /// </summary>
        Pane Add(ref Object SplitVertical);

        Application Application { get; }

        Int32 Count { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        /// <summary>
        /// The non-generic IEnumerator is enough for foreach, but elements arrive as Object, so a
        /// loop written as foreach (Pane p in panes) applies an explicit cast to Pane on each
        /// element.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();

        Int32 GetHashCode();

        Object Parent { get; }

        /// <summary>
        /// The indexer takes an Int32 without fixing whether numbering starts at zero or one here,
        /// so pair it with Count and each Pane's Index rather than assuming a base.
        /// </summary>
        Pane this[Int32 Index] { get; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface Paragraph 
    //
    public interface Paragraph
    {
        /// <summary>
        /// Several on/off settings here are typed Int32 rather than Boolean, so they can carry more
        /// than two states; turning them into Boolean would lose that room.
        /// </summary>
        Int32 AddSpaceBetweenFarEastAndAlpha { get; set; }

        Int32 AddSpaceBetweenFarEastAndDigit { get; set; }

        WdParagraphAlignment Alignment { get; set; }

        Application Application { get; }

        Int32 AutoAdjustRightIndent { get; set; }

        WdBaselineAlignment BaseLineAlignment { get; set; }

        Borders Borders { get; set; }

        Single CharacterUnitFirstLineIndent { get; set; }

        Single CharacterUnitLeftIndent { get; set; }

        Single CharacterUnitRightIndent { get; set; }

        void CloseUp();

        Int32 Creator { get; }

        Int32 DisableLineHeightGrid { get; set; }

        DropCap DropCap { get; }

        Boolean Equals(Object x);

        Int32 FarEastLineBreakControl { get; set; }

        Single FirstLineIndent { get; set; }

        /// <summary>
        /// Format can be both read and assigned, so the ParagraphFormat read from one paragraph can
        /// be assigned to another.
        /// </summary>
        ParagraphFormat Format { get; set; }

        /// <summary>
        /// Style is a get_Style/set_Style method pair instead of a property because the setter
        /// takes its value by reference, and C# properties cannot have ref parameters.
        /// </summary>
        Object get_Style();

        Int32 GetHashCode();

        Int32 HalfWidthPunctuationOnTopOfLine { get; set; }

        Int32 HangingPunctuation { get; set; }

        Int32 Hyphenation { get; set; }

        String ID { get; set; }

        void Indent();

        /// <summary>
        /// Count is Int16, so an Int32 value needs an explicit cast before the call, and counts
        /// outside -32768 to 32767 cannot be expressed.
        /// </summary>
        void IndentCharWidth(Int16 Count);

        void IndentFirstLineCharWidth(Int16 Count);

        Boolean IsStyleSeparator { get; }

        Int32 KeepTogether { get; set; }

        Int32 KeepWithNext { get; set; }

        Single LeftIndent { get; set; }

        Single LineSpacing { get; set; }

        WdLineSpacing LineSpacingRule { get; set; }

        Single LineUnitAfter { get; set; }

        Single LineUnitBefore { get; set; }

        /// <summary>
        /// Next and Previous take the step count by reference as Object, so moving three paragraphs
        /// means storing 3 in an Object variable and passing that variable; a literal 3 cannot be
        /// passed by ref.
        /// </summary>
        Paragraph Next(ref Object Count);

        Int32 NoLineNumber { get; set; }

        void OpenOrCloseUp();

        void OpenUp();

        void Outdent();

        void OutlineDemote();

        void OutlineDemoteToBody();

        WdOutlineLevel OutlineLevel { get; set; }

        void OutlinePromote();

        Int32 PageBreakBefore { get; set; }

        Object Parent { get; }

        Paragraph Previous(ref Object Count);

        /// <summary>
        /// Range links a paragraph to the Range interface, where text, fonts and positions live;
        /// Range.Paragraphs leads back the other way.
        /// </summary>
        Range Range { get; }

        WdReadingOrder ReadingOrder { get; set; }

        void Reset();

        Single RightIndent { get; set; }

        void SelectNumber();

        /// <summary>
        /// Because prop is passed by reference, a style value must first sit in an Object variable,
        /// and that variable may hold something else after the call returns.
        /// </summary>
        void set_Style(ref Object prop);

        Shading Shading { get; }

        void Space1();

        void Space15();

        void Space2();

        Single SpaceAfter { get; set; }

        Int32 SpaceAfterAuto { get; set; }

        Single SpaceBefore { get; set; }

        Int32 SpaceBeforeAuto { get; set; }

        void TabHangingIndent(Int16 Count);

        void TabIndent(Int16 Count);

        TabStops TabStops { get; set; }

        Object UnderlyingCOMObject { get; }

        Int32 WidowControl { get; set; }

        Int32 WordWrap { get; set; }
    }

    //
    // Interface ParagraphFormat 
    //
    public interface ParagraphFormat
    {
        /// <summary>
        /// ParagraphFormat repeats most of Paragraph's formatting members but has no Range, Next,
        /// Previous, Indent, Outdent or outline promote and demote methods, so it describes
        /// formatting detached from a position in the text.
        /// </summary>
        Int32 AddSpaceBetweenFarEastAndAlpha { get; set; }

        Int32 AddSpaceBetweenFarEastAndDigit { get; set; }

        WdParagraphAlignment Alignment { get; set; }

        Application Application { get; }

        Int32 AutoAdjustRightIndent { get; set; }

        WdBaselineAlignment BaseLineAlignment { get; set; }

        Borders Borders { get; set; }

        Single CharacterUnitFirstLineIndent { get; set; }

        Single CharacterUnitLeftIndent { get; set; }

        Single CharacterUnitRightIndent { get; set; }

        void CloseUp();

        Int32 Creator { get; }

        Int32 DisableLineHeightGrid { get; set; }

        /// <summary>
        /// Duplicate returns a ParagraphFormat of its own, which a caller can adjust and then
        /// assign through the Format setters of Paragraph and Paragraphs or through
        /// Range.ParagraphFormat.
        /// </summary>
        ParagraphFormat Duplicate { get; }

        Boolean Equals(Object x);

        Int32 FarEastLineBreakControl { get; set; }

        Single FirstLineIndent { get; set; }

        Object get_Style();

        Int32 GetHashCode();

        Int32 HalfWidthPunctuationOnTopOfLine { get; set; }

        Int32 HangingPunctuation { get; set; }

        Int32 Hyphenation { get; set; }

        void IndentCharWidth(Int16 Count);

        void IndentFirstLineCharWidth(Int16 Count);

        Int32 KeepTogether { get; set; }

        Int32 KeepWithNext { get; set; }

        Single LeftIndent { get; set; }

        Single LineSpacing { get; set; }

        WdLineSpacing LineSpacingRule { get; set; }

        Single LineUnitAfter { get; set; }

        Single LineUnitBefore { get; set; }

        Int32 NoLineNumber { get; set; }

        void OpenOrCloseUp();

        void OpenUp();

        WdOutlineLevel OutlineLevel { get; set; }

        Int32 PageBreakBefore { get; set; }

        Object Parent { get; }

        WdReadingOrder ReadingOrder { get; set; }

        void Reset();

        Single RightIndent { get; set; }

        void set_Style(ref Object prop);

        Shading Shading { get; }

        void Space1();

        void Space15();

        void Space2();

        Single SpaceAfter { get; set; }

        Int32 SpaceAfterAuto { get; set; }

        Single SpaceBefore { get; set; }

        Int32 SpaceBeforeAuto { get; set; }

        void TabHangingIndent(Int16 Count);

        void TabIndent(Int16 Count);

        TabStops TabStops { get; set; }

        Object UnderlyingCOMObject { get; }

        Int32 WidowControl { get; set; }

        Int32 WordWrap { get; set; }
    }

    //
    // Interface Paragraphs 
    //
    public interface Paragraphs
    {
        /// <summary>
        /// Add receives the Range by reference, so the caller must pass a Range variable, and the
        /// implementation can make that variable refer to a different Range after the call.
        /// </summary>
        Paragraph Add(ref Range Range);

        /// <summary>
        /// Paragraphs mirrors the single-paragraph formatting members at collection level, giving
        /// callers a one-call alternative to looping over the indexer and setting each Paragraph in
        /// turn.
        /// </summary>
        Int32 AddSpaceBetweenFarEastAndAlpha { get; set; }

        Int32 AddSpaceBetweenFarEastAndDigit { get; set; }

        WdParagraphAlignment Alignment { get; set; }

        Application Application { get; }

        Int32 AutoAdjustRightIndent { get; set; }

        WdBaselineAlignment BaseLineAlignment { get; set; }

        Borders Borders { get; set; }

        Single CharacterUnitFirstLineIndent { get; set; }

        Single CharacterUnitLeftIndent { get; set; }

        Single CharacterUnitRightIndent { get; set; }

        void CloseUp();

        Int32 Count { get; }

        Int32 Creator { get; }

        /// <summary>
        /// DecreaseSpacing and IncreaseSpacing appear on Paragraphs but on neither Paragraph nor
        /// ParagraphFormat.
        /// </summary>
        void DecreaseSpacing();

        Int32 DisableLineHeightGrid { get; set; }

        Boolean Equals(Object x);

        Int32 FarEastLineBreakControl { get; set; }

        /// <summary>
        /// First and Last reach the two ends of the collection without working out an index from
        /// Count.
        /// </summary>
        Paragraph First { get; }

        Single FirstLineIndent { get; set; }

        ParagraphFormat Format { get; set; }

        Object get_Style();

        global::System.Collections.IEnumerator GetEnumerator();

        Int32 GetHashCode();

        Int32 HalfWidthPunctuationOnTopOfLine { get; set; }

        Int32 HangingPunctuation { get; set; }

        Int32 Hyphenation { get; set; }

        void IncreaseSpacing();

        void Indent();

        void IndentCharWidth(Int16 Count);

        void IndentFirstLineCharWidth(Int16 Count);

        Int32 KeepTogether { get; set; }

        Int32 KeepWithNext { get; set; }

        Paragraph Last { get; }

        Single LeftIndent { get; set; }

        Single LineSpacing { get; set; }

        WdLineSpacing LineSpacingRule { get; set; }

        Single LineUnitAfter { get; set; }

        Single LineUnitBefore { get; set; }

        Int32 NoLineNumber { get; set; }

        void OpenOrCloseUp();

        void OpenUp();

        void Outdent();

        void OutlineDemote();

        void OutlineDemoteToBody();

        WdOutlineLevel OutlineLevel { get; set; }

        void OutlinePromote();

        Int32 PageBreakBefore { get; set; }

        Object Parent { get; }

        WdReadingOrder ReadingOrder { get; set; }

        void Reset();

        Single RightIndent { get; set; }

        void set_Style(ref Object prop);

        Shading Shading { get; }

        void Space1();

        void Space15();

        void Space2();

        Single SpaceAfter { get; set; }

        Int32 SpaceAfterAuto { get; set; }

        Single SpaceBefore { get; set; }

        Int32 SpaceBeforeAuto { get; set; }

        void TabHangingIndent(Int16 Count);

        void TabIndent(Int16 Count);

        TabStops TabStops { get; set; }

        Paragraph this[Int32 Index] { get; }

        Object UnderlyingCOMObject { get; }

        Int32 WidowControl { get; set; }

        Int32 WordWrap { get; set; }
    }

    //
    // Interface PictureFormat 
    //
    public interface PictureFormat
    {
        Application Application { get; }

        Single Brightness { get; set; }

        /// <summary>
        /// ColorType and TransparentBackground use enums from the Core namespace, written fully
        /// qualified even though that namespace is imported at the top.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoPictureColorType ColorType { get; set; }

        Single Contrast { get; set; }

        Int32 Creator { get; }

        Single CropBottom { get; set; }

        Single CropLeft { get; set; }

        Single CropRight { get; set; }

        Single CropTop { get; set; }

        Boolean Equals(Object x);

        Int32 GetHashCode();

        /// <summary>
        /// IncrementBrightness and IncrementContrast take a Single delta, a one-call alternative to
        /// reading Brightness or Contrast, adding, and writing the sum back.
        /// </summary>
        void IncrementBrightness(Single Increment);

        void IncrementContrast(Single Increment);

        Object Parent { get; }

        Int32 TransparencyColor { get; set; }

        Prirevia.Office.Framework.Core.MsoTriState TransparentBackground { get; set; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface ProofreadingErrors 
    //
    public interface ProofreadingErrors
    {
        Application Application { get; }

        Int32 Count { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        global::System.Collections.IEnumerator GetEnumerator();

        Int32 GetHashCode();

        Object Parent { get; }

        /// <summary>
        /// The indexer yields Range rather than a dedicated error type, so each entry can be
        /// inspected or edited through the full Range interface.
        /// </summary>
        Range this[Int32 Index] { get; }

        /// <summary>
        /// Type belongs to the collection, not to its Range entries; Range.SpellingErrors and
        /// Range.GrammaticalErrors both return this interface.
        /// </summary>
        WdProofreadingErrorType Type { get; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface Range 
    //
    public interface Range
    {
        Application Application { get; }

        void AutoFormat();

        /// <summary>
        /// Bold, BoldBi, Italic and ItalicBi are Int32 rather than Boolean, so they can hold more
        /// than two states.
        /// </summary>
        Int32 Bold { get; set; }

        Int32 BoldBi { get; set; }

        Int32 BookmarkID { get; }

        Bookmarks Bookmarks { get; }

        Borders Borders { get; set; }

        Single Calculate();

        Int32 CanEdit { get; }

        Int32 CanPaste { get; }

        WdCharacterCase Case { get; set; }

        Cells Cells { get; }

        Characters Characters { get; }

        WdCharacterWidth CharacterWidth { get; set; }

        void CheckGrammar();

        /// <summary>
        /// Every optional argument of CheckSpelling is a ref Object, so a caller supplies twelve
        /// variables even for arguments it does not care about; C# allows one placeholder variable
        /// to be passed in several of those positions.
        /// </summary>
        void CheckSpelling(ref Object CustomDictionary, ref Object IgnoreUppercase, ref Object AlwaysSuggest, ref Object CustomDictionary2, ref Object CustomDictionary3, ref Object CustomDictionary4, ref Object CustomDictionary5, ref Object CustomDictionary6, ref Object CustomDictionary7, ref Object CustomDictionary8, ref Object CustomDictionary9, ref Object CustomDictionary10);

        void CheckSynonyms();

        void Collapse(ref Object Direction);

        Columns Columns { get; }

        Boolean CombineCharacters { get; set; }

        Comments Comments { get; }

        /// <summary>
        /// ComputeStatistics takes its WdStatistic by value and returns a plain Int32, with no ref
        /// arguments to prepare.
        /// </summary>
        Int32 ComputeStatistics(WdStatistic Statistic);

        void ConvertHangulAndHanja(ref Object ConversionsMode, ref Object FastConversion, ref Object CheckHangulEnding, ref Object EnableRecentOrdering, ref Object CustomDictionary);

        Table ConvertToTable(ref Object Separator, ref Object NumRows, ref Object NumColumns, ref Object InitialColumnWidth, ref Object Format, ref Object ApplyBorders, ref Object ApplyShading, ref Object ApplyFont, ref Object ApplyColor, ref Object ApplyHeadingRows, ref Object ApplyLastRow, ref Object ApplyFirstColumn, ref Object ApplyLastColumn, ref Object AutoFit, ref Object AutoFitBehavior, ref Object DefaultTableBehavior);

        /// <summary>
        /// ConvertToTableOld takes the first fourteen arguments of ConvertToTable, without
        /// AutoFitBehavior and DefaultTableBehavior; switching a call between the two means
        /// dropping or adding those last two.
        /// </summary>
        Table ConvertToTableOld(ref Object Separator, ref Object NumRows, ref Object NumColumns, ref Object InitialColumnWidth, ref Object Format, ref Object ApplyBorders, ref Object ApplyShading, ref Object ApplyFont, ref Object ApplyColor, ref Object ApplyHeadingRows, ref Object ApplyLastRow, ref Object ApplyFirstColumn, ref Object ApplyLastColumn, ref Object AutoFit);

        void Copy();

        void CopyAsPicture();

        void CreatePublisher(ref Object Edition, ref Object ContainsPICT, ref Object ContainsRTF, ref Object ContainsText);

        Int32 Creator { get; }

        void Cut();

        Int32 Delete(ref Object Unit, ref Object Count);

        void DetectLanguage();

        Boolean DisableCharacterSpaceGrid { get; set; }

        Document Document { get; }

        Range Duplicate { get; }

        Editors Editors { get; }

        WdEmphasisMark EmphasisMark { get; set; }

        Int32 End { get; set; }

        EndnoteOptions EndnoteOptions { get; }

        Endnotes Endnotes { get; }

        Int32 EndOf(ref Object Unit, ref Object Extend);

        Object EnhMetaFileBits { get; }

        Boolean Equals(Object x);

        Int32 Expand(ref Object Unit);

        Fields Fields { get; }

        Find Find { get; }

        Single FitTextWidth { get; set; }

        Font Font { get; set; }

        FootnoteOptions FootnoteOptions { get; }

        Footnotes Footnotes { get; }

        Range FormattedText { get; set; }

        FormFields FormFields { get; }

        Frames Frames { get; }

        /// <summary>
        /// get_Information returns Object whatever WdInformation is asked for, so the caller
        /// converts the result to the type that the requested item produces.
        /// </summary>
        Object get_Information(WdInformation Type);

        Object get_Style();

        /// <summary>
        /// get_XML is a method rather than a property because it takes the DataOnly argument; it
        /// returns a String, the same type InsertXML accepts.
        /// </summary>
        String get_XML(Boolean DataOnly);

        Int32 GetHashCode();

        /// <summary>
        /// GetSpellingSuggestions needs thirteen ref Object arguments: CustomDictionary,
        /// IgnoreUppercase, MainDictionary, SuggestionMode and CustomDictionary2 through
        /// CustomDictionary10.
        /// </summary>
        SpellingSuggestions GetSpellingSuggestions(ref Object CustomDictionary, ref Object IgnoreUppercase, ref Object MainDictionary, ref Object SuggestionMode, ref Object CustomDictionary2, ref Object CustomDictionary3, ref Object CustomDictionary4, ref Object CustomDictionary5, ref Object CustomDictionary6, ref Object CustomDictionary7, ref Object CustomDictionary8, ref Object CustomDictionary9, ref Object CustomDictionary10);

        Range GoTo(ref Object What, ref Object Which, ref Object Count, ref Object Name);

        Range GoToEditableRange(ref Object EditorID);

        /// <summary>
        /// GoToNext and GoToPrevious take a plain WdGoToItem by value, unlike GoTo, whose four
        /// arguments all pass by reference as Object.
        /// </summary>
        Range GoToNext(WdGoToItem What);

        Range GoToPrevious(WdGoToItem What);

        Boolean GrammarChecked { get; set; }

        ProofreadingErrors GrammaticalErrors { get; }

        WdColorIndex HighlightColorIndex { get; set; }

        WdHorizontalInVerticalType HorizontalInVertical { get; set; }

        HTMLDivisions HTMLDivisions { get; }

        Hyperlinks Hyperlinks { get; }

        String ID { get; set; }

        InlineShapes InlineShapes { get; }

        /// <summary>
        /// InRange, InStory and IsEqual each take the other Range by value and answer with a
        /// Boolean.
        /// </summary>
        Boolean InRange(Range Range);

        void InsertAfter(String Text);

        void InsertAutoText();

        void InsertBefore(String Text);

        void InsertBreak(ref Object Type);

        void InsertCaption(ref Object Label, ref Object Title, ref Object TitleAutoText, ref Object Position, ref Object ExcludeLabel);

        /// <summary>
        /// InsertCaptionXP has the first four parameters of InsertCaption and lacks ExcludeLabel.
        /// </summary>
        void InsertCaptionXP(ref Object Label, ref Object Title, ref Object TitleAutoText, ref Object Position);

        void InsertCrossReference(ref Object ReferenceType, WdReferenceKind ReferenceKind, ref Object ReferenceItem, ref Object InsertAsHyperlink, ref Object IncludePosition, ref Object SeparateNumbers, ref Object SeparatorString);

        /// <summary>
        /// InsertCrossReference_2002 has the first five parameters of InsertCrossReference and
        /// lacks SeparateNumbers and SeparatorString; ReferenceKind is the one argument passed by
        /// value in both.
        /// </summary>
        void InsertCrossReference_2002(ref Object ReferenceType, WdReferenceKind ReferenceKind, ref Object ReferenceItem, ref Object InsertAsHyperlink, ref Object IncludePosition);

        void InsertDatabase(ref Object Format, ref Object Style, ref Object LinkToSource, ref Object Connection, ref Object SQLStatement, ref Object SQLStatement1, ref Object PasswordDocument, ref Object PasswordTemplate, ref Object WritePasswordDocument, ref Object WritePasswordTemplate, ref Object DataSource, ref Object From, ref Object To, ref Object IncludeFields);

        void InsertDateTime(ref Object DateTimeFormat, ref Object InsertAsField, ref Object InsertAsFullWidth, ref Object DateLanguage, ref Object CalendarType);

        /// <summary>
        /// InsertDateTimeOld keeps the first three parameters of InsertDateTime and lacks
        /// DateLanguage and CalendarType.
        /// </summary>
        void InsertDateTimeOld(ref Object DateTimeFormat, ref Object InsertAsField, ref Object InsertAsFullWidth);

        /// <summary>
        /// Range here is passed by reference, so a Range variable is required and may refer to a
        /// different object after the call; FileName is the only argument passed by value.
        /// </summary>
        void InsertFile(String FileName, ref Range Range, ref Object ConfirmConversions, ref Object Link, ref Object Attachment);

        void InsertParagraph();

        void InsertParagraphAfter();

        void InsertParagraphBefore();

        void InsertSymbol(Int32 CharacterNumber, ref Object Font, ref Object Unicode, ref Object Bias);

        void InsertXML(String XML, ref Object Transform);

        Boolean InStory(Range Range);

        Boolean IsEndOfRowMark { get; }

        Boolean IsEqual(Range Range);

        Int32 Italic { get; set; }

        Int32 ItalicBi { get; set; }

        WdKana Kana { get; set; }

        Boolean LanguageDetected { get; set; }

        WdLanguageID LanguageID { get; set; }

        WdLanguageID LanguageIDFarEast { get; set; }

        WdLanguageID LanguageIDOther { get; set; }

        ListFormat ListFormat { get; }

        ListParagraphs ListParagraphs { get; }

        void LookupNameProperties();

        void ModifyEnclosure(ref Object Style, ref Object Symbol, ref Object EnclosedText);

        /// <summary>
        /// The Move family returns Int32 and takes Unit or Cset plus Count by reference as Object;
        /// to pass a count of 3, assign 3 to an Object variable first, since a literal cannot be
        /// passed by ref.
        /// </summary>
        Int32 Move(ref Object Unit, ref Object Count);

        Int32 MoveEnd(ref Object Unit, ref Object Count);

        Int32 MoveEndUntil(ref Object Cset, ref Object Count);

        Int32 MoveEndWhile(ref Object Cset, ref Object Count);

        Int32 MoveStart(ref Object Unit, ref Object Count);

        Int32 MoveStartUntil(ref Object Cset, ref Object Count);

        Int32 MoveStartWhile(ref Object Cset, ref Object Count);

        Int32 MoveUntil(ref Object Cset, ref Object Count);

        Int32 MoveWhile(ref Object Cset, ref Object Count);

        /// <summary>
        /// Next and Previous return a new Range value instead of moving this one through a void
        /// call, so the result must be captured.
        /// </summary>
        Range Next(ref Object Unit, ref Object Count);

        Range NextStoryRange { get; }

        void NextSubdocument();

        Int32 NoProofing { get; set; }

        WdTextOrientation Orientation { get; set; }

        PageSetup PageSetup { get; set; }

        /// <summary>
        /// ParagraphFormat has a setter, so a ParagraphFormat taken from a Paragraph, Paragraphs or
        /// Duplicate can be assigned to a Range.
        /// </summary>
        ParagraphFormat ParagraphFormat { get; set; }

        Paragraphs Paragraphs { get; }

        Object Parent { get; }

        void Paste();

        void PasteAndFormat(WdRecoveryType Type);

        void PasteAppendTable();

        void PasteAsNestedTable();

        /// <summary>
        /// PasteExcelTable takes three Booleans by value, unlike PasteSpecial, whose seven
        /// arguments pass by reference as Object.
        /// </summary>
        void PasteExcelTable(Boolean LinkedToExcel, Boolean WordFormatting, Boolean RTF);

        void PasteSpecial(ref Object IconIndex, ref Object Link, ref Object Placement, ref Object DisplayAsIcon, ref Object DataType, ref Object IconFileName, ref Object IconLabel);

        void PhoneticGuide(String Text, WdPhoneticGuideAlignmentType Alignment, Int32 Raise, Int32 FontSize, String FontName);

        Range Previous(ref Object Unit, ref Object Count);

        Int32 PreviousBookmarkID { get; }

        void PreviousSubdocument();

        ReadabilityStatistics ReadabilityStatistics { get; }

        void Relocate(Int32 Direction);

        Revisions Revisions { get; }

        Rows Rows { get; }

        /// <summary>
        /// Scripts comes from the Core namespace and is written fully qualified.
        /// </summary>
        Prirevia.Office.Framework.Core.Scripts Scripts { get; }

        Sections Sections { get; }

        void Select();

        Sentences Sentences { get; }

        void set_Style(ref Object prop);

        /// <summary>
        /// SetRange assigns Start and End in one call; with a range at 10 to 20 moved to 30 to 40,
        /// setting the Start property first would briefly give Start 30 and End 20, an intermediate
        /// pair that SetRange does not pass through.
        /// </summary>
        void SetRange(Int32 Start, Int32 End);

        Shading Shading { get; }

        ShapeRange ShapeRange { get; }

        Boolean ShowAll { get; set; }

        SmartTags SmartTags { get; }

        void Sort(ref Object ExcludeHeader, ref Object FieldNumber, ref Object SortFieldType, ref Object SortOrder, ref Object FieldNumber2, ref Object SortFieldType2, ref Object SortOrder2, ref Object FieldNumber3, ref Object SortFieldType3, ref Object SortOrder3, ref Object SortColumn, ref Object Separator, ref Object CaseSensitive, ref Object BidiSort, ref Object IgnoreThe, ref Object IgnoreKashida, ref Object IgnoreDiacritics, ref Object IgnoreHe, ref Object LanguageID);

        void SortAscending();

        void SortDescending();

        /// <summary>
        /// SortOld keeps the first thirteen parameters of Sort plus LanguageID, without BidiSort,
        /// IgnoreThe, IgnoreKashida, IgnoreDiacritics and IgnoreHe; LanguageID stays last in both,
        /// so positional calls shift when switching.
        /// </summary>
        void SortOld(ref Object ExcludeHeader, ref Object FieldNumber, ref Object SortFieldType, ref Object SortOrder, ref Object FieldNumber2, ref Object SortFieldType2, ref Object SortOrder2, ref Object FieldNumber3, ref Object SortFieldType3, ref Object SortOrder3, ref Object SortColumn, ref Object Separator, ref Object CaseSensitive, ref Object LanguageID);

        Boolean SpellingChecked { get; set; }

        ProofreadingErrors SpellingErrors { get; }

        Int32 Start { get; set; }

        Int32 StartOf(ref Object Unit, ref Object Extend);

        Int32 StoryLength { get; }

        WdStoryType StoryType { get; }

        Subdocuments Subdocuments { get; }

        void SubscribeTo(String Edition, ref Object Format);

        SynonymInfo SynonymInfo { get; }

        Tables Tables { get; }

        void TCSCConverter(WdTCSCConverterDirection WdTCSCConverterDirection, Boolean CommonTerms, Boolean UseVariants);

        String Text { get; set; }

        TextRetrievalMode TextRetrievalMode { get; set; }

        /// <summary>
        /// TopLevelTables and Tables both return the Tables interface, so the two can be swapped in
        /// code without a type change.
        /// </summary>
        Tables TopLevelTables { get; }

        WdTwoLinesInOneType TwoLinesInOne { get; set; }

        WdUnderline Underline { get; set; }

        Object UnderlyingCOMObject { get; }

        void WholeStory();

        Words Words { get; }

        XMLNodes XMLNodes { get; }

        XMLNode XMLParentNode { get; }
    }

    //
    // Interface ReadabilityStatistic 
    //
    public interface ReadabilityStatistic
    {
        Application Application { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        Int32 GetHashCode();

        String Name { get; }

        Object Parent { get; }

        Object UnderlyingCOMObject { get; }

        /// <summary>
        /// Each statistic pairs a String Name with a Single Value, both read-only through this
        /// interface.
        /// </summary>
        Single Value { get; }
    }

    //
    // Interface ReadabilityStatistics 
    //
    public interface ReadabilityStatistics
    {
        Application Application { get; }

        /// <summary>
        /// Items come through get_Item with the key passed by reference as Object instead of
        /// through an Int32 indexer; the Object type leaves the accepted kinds of key to the
        /// implementation.
        /// </summary>
        ReadabilityStatistic get_Item(ref Object Index);

        Int32 Count { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        global::System.Collections.IEnumerator GetEnumerator();

        Int32 GetHashCode();

        Object Parent { get; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface RecentFile 
    //
    public interface RecentFile
    {
        Application Application { get; }

        Int32 Creator { get; }

        void Delete();

        Boolean Equals(Object x);

        Int32 GetHashCode();

        Int32 Index { get; }

        String Name { get; }

        /// <summary>
        /// Open returns the Document it produces, so a caller can go from a recent-file entry
        /// straight to Document members.
        /// </summary>
        Document Open();

        Object Parent { get; }

        String Path { get; }

        Boolean ReadOnly { get; set; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface RecentFiles 
    //
    public interface RecentFiles
    {
        /// <summary>
        /// Add takes both the document and the read-only flag by reference as Object, so each must
        /// first be placed in an Object variable.
        /// </summary>
        RecentFile Add(ref Object Document, ref Object ReadOnly);

        Application Application { get; }

        Int32 Count { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        global::System.Collections.IEnumerator GetEnumerator();

        Int32 GetHashCode();

        /// <summary>
        /// Maximum can be set while Count is read-only, so the collection's size can only be read
        /// here, not set directly.
        /// </summary>
        Int32 Maximum { get; set; }

        Object Parent { get; }

        RecentFile this[Int32 Index] { get; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface Rectangle 
    //
    public interface Rectangle
    {
        Application Application { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        Int32 GetHashCode();

        /// <summary>
        /// Height, Left, Top and Width are read-only Int32 values; the rectangle cannot be moved or
        /// resized through this interface.
        /// </summary>
        Int32 Height { get; }

        Int32 Left { get; }

        Lines Lines { get; }

        Object Parent { get; }

        /// <summary>
        /// Range ties a rectangle back to the text it covers, and Lines offers a further breakdown
        /// of it.
        /// </summary>
        Range Range { get; }

        WdRectangleType RectangleType { get; }

        Int32 Top { get; }

        Object UnderlyingCOMObject { get; }

        Int32 Width { get; }
    }

    //
    // Interface Rectangles 
    //
    public interface Rectangles
    {
        Application Application { get; }

        Int32 Count { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        global::System.Collections.IEnumerator GetEnumerator();

        Int32 GetHashCode();

        Object Parent { get; }

        Rectangle this[Int32 Index] { get; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface Replacement 
    //
    public interface Replacement
    {
        Application Application { get; }

        void ClearFormatting();

        Int32 Creator { get; }

        Boolean Equals(Object x);

        /// <summary>
        /// Replacement shares Font, ParagraphFormat, LanguageID, NoProofing, Text and the
        /// get_Style/set_Style pair with Range, so code written against those member types can
        /// target either.
        /// </summary>
        Font Font { get; set; }

        Frame Frame { get; }

        Object get_Style();

        Int32 GetHashCode();

        /// <summary>
        /// Highlight is an Int32 here, whereas Range exposes highlighting as a WdColorIndex through
        /// HighlightColorIndex.
        /// </summary>
        Int32 Highlight { get; set; }

        WdLanguageID LanguageID { get; set; }

        WdLanguageID LanguageIDFarEast { get; set; }

        Int32 NoProofing { get; set; }

        ParagraphFormat ParagraphFormat { get; set; }

        Object Parent { get; }

        void set_Style(ref Object prop);

        String Text { get; set; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface Reviewer 
    //
    public interface Reviewer
    {
        Application Application { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        Int32 GetHashCode();

        Object Parent { get; }

        Object UnderlyingCOMObject { get; }

        Boolean Visible { get; set; }
    }

    //
    // Interface Reviewers 
    //
    public interface Reviewers
    {
        Application Application { get; }

        /// <summary>
        /// Reviewers, like ReadabilityStatistics, has no Int32 indexer; entries come through
        /// get_Item with an Object key passed by reference.
        /// </summary>
        Reviewer get_Item(ref Object Index);

        Int32 Count { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        global::System.Collections.IEnumerator GetEnumerator();

        Int32 GetHashCode();

        Object Parent { get; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface Revision 
    //
    public interface Revision
    {
        /// <summary>
        /// Accept and Reject act on one revision, while Revisions offers AcceptAll and RejectAll
        /// for the whole collection.
        /// </summary>
        void Accept();

        Application Application { get; }

        String Author { get; }

        Int32 Creator { get; }

        /// <summary>
        /// Date is a System.DateTime, the reason this file needs the System namespace beyond the
        /// numeric type names.
        /// </summary>
        DateTime Date { get; }

        Boolean Equals(Object x);

        String FormatDescription { get; }

        Int32 GetHashCode();

        Int32 Index { get; }

        Object Parent { get; }

        Range Range { get; }

        void Reject();

        Style Style { get; }

        WdRevisionType Type { get; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface Revisions 
    //
    public interface Revisions
    {
        void AcceptAll();

        Application Application { get; }

        Int32 Count { get; }

        Int32 Creator { get; }

        Boolean Equals(Object x);

        global::System.Collections.IEnumerator GetEnumerator();

        Int32 GetHashCode();

        Object Parent { get; }

        void RejectAll();

        Revision this[Int32 Index] { get; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface RoutingSlip 
    //
    public interface RoutingSlip
    {
        /// <summary>
        /// Recipients go in one String at a time through AddRecipient but come back through
        /// get_Recipients, which takes an index by reference and returns Object; this interface
        /// declares no member that removes a single recipient.
        /// </summary>
        void AddRecipient(String Recipient);

        Application Application { get; }

        Int32 Creator { get; }

        WdRoutingSlipDelivery Delivery { get; set; }

        Boolean Equals(Object x);

        Object get_Recipients(ref Object Index);

        Int32 GetHashCode();

        String Message { get; set; }

        Object Parent { get; }

        WdProtectionType Protect { get; set; }

        void Reset();

        Boolean ReturnWhenDone { get; set; }

        WdRoutingSlipStatus Status { get; }

        String Subject { get; set; }

        Boolean TrackStatus { get; set; }

        Object UnderlyingCOMObject { get; }
    }

    //
    // Interface Row 
    //
    public interface Row
    {
        WdRowAlignment Alignment { get; set; }

        Int32 AllowBreakAcrossPages { get; set; }

        Application Application { get; }

        Borders Borders { get; set; }

        Cells Cells { get; }

        Range ConvertToText(ref Object Separator, ref Object NestedTables);

        /// <summary>
        /// ConvertToTextOld takes only Separator, without the NestedTables argument of
        /// ConvertToText.
        /// </summary>
        Range ConvertToTextOld(ref Object Separator);

        Int32 Creator { get; }

        void Delete();

        Boolean Equals(Object x);

        Int32 GetHashCode();

        Int32 HeadingFormat { get; set; }

        Single Height { get; set; }

        WdRowHeightRule HeightRule { get; set; }

        String ID { get; set; }

        Int32 Index { get; }

        /// <summary>
        /// IsFirst and IsLast let a loop over Next or Previous stop at the ends of the table
        /// without comparing Index against a count.
        /// </summary>
        Boolean IsFirst { get; }

        Boolean IsLast { get; }

        Single LeftIndent { get; set; }

        Int32 NestingLevel { get; }

        Row Next { get; }

        Object Parent { get; }

        Row Previous { get; }

        Range Range { get; }

        void Select();

        /// <summary>
        /// SetHeight sets a height and its rule in one call instead of assigning Height and
        /// HeightRule separately; SetLeftIndent likewise pairs the indent with a WdRulerStyle that
        /// the LeftIndent property cannot carry.
        /// </summary>
        void SetHeight(Single RowHeight, WdRowHeightRule HeightRule);

        void SetLeftIndent(Single LeftIndent, WdRulerStyle RulerStyle);

        Shading Shading { get; }

        Single SpaceBetweenColumns { get; set; }

        Object UnderlyingCOMObject { get; }
    }
}
