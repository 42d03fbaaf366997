/*
 * Wraps a Word interop Range so callers work through the framework's Word.Range interface instead
 * of the COM type. New wrappers come only from the static Create factories. These first look in a
 * static dictionary, keyed by a weak key built from the COM object, and construct a new wrapper
 * only when no entry is found. The constructor registers each wrapper in that dictionary and the
 * finalizer removes it again. Every member forwards to the held COM object: framework enums become
 * interop enums by numeric cast, framework arguments are unwrapped through UnderlyingCOMObject,
 * and returned COM objects are wrapped through the matching wrapper type's Create.
 */
namespace Prirevia.Office.Word
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Data;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Xml.Serialization;

    using Fwk = Prirevia.Office.Framework;
    using Wrappers = Prirevia.Office.Wrappers;


    // This code is Auto Generated. Do not change it.
    // Comment : Wrapper for Microsoft.Office.Interop.Word.Range
    public class Range : Fwk.IWrapperObject, Fwk.Word.Range
    {
        // Members
        private readonly Microsoft.Office.Interop.Word.Range m_obj;
        /// <summary>
        /// The dictionary entry that represents this instance; it is kept so the finalizer can
        /// remove exactly the entry the constructor added, under the same key.
        /// </summary>
        private readonly Wrappers.WeakWrapper<Range> m_WeakWrapper;
        /// <summary>
        /// Static and shared by every Range wrapper, so a lookup made from any wrapper or caller
        /// sees all registered instances; Find, Add and Remove are the only operations this class
        /// uses on it.
        /// </summary>
        private static Wrappers.WrapperDictionary<Range> s_Instances = new Wrappers.WrapperDictionary<Range>();

        /// <summary>
        /// Returns the wrapper registered for this COM object if the dictionary finds one under its
        /// weak key, otherwise a freshly constructed wrapper that registers itself. Two calls with
        /// a COM object the key treats as equal therefore yield the same wrapper, as long as the
        /// first one has not been finalized and removed.
        /// </summary>
        public static Range Create(Microsoft.Office.Interop.Word.Range obj)
        {
            // Stays null when obj is null, so a null COM object never reaches the dictionary and
            // the caller simply gets null back.
            Range ret = null;
            if (obj != null)
            {
                // Search the dictionary
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                // The same key object is handed to the constructor below, so the entry that gets
                // registered carries exactly the key that was just searched for.
                ret = s_Instances.Find(key);
                if (ret == null)
                {
                    // Create a new object and add to dictionary
                    ret = new Range(obj, key);
                }
            }
            // Either the existing wrapper, the newly built one, or null for null input; callers
            // such as Duplicate and GoTo rely on this to return null when Word returns nothing.
            return ret;
        }

        /// <summary>
        /// Accepts an untyped value and handles three cases: an interop Range is wrapped through
        /// the typed overload; a value that is already a Range wrapper is returned unchanged;
        /// anything else, including null, yields null because the as cast fails.
        /// </summary>
        public static Range Create(Object obj)
        {
            // Example: passing a wrapper returned earlier by Create comes back as the very same
            // instance, while passing a string or an interop Document returns null instead of
            // throwing.
            if (!(obj is Microsoft.Office.Interop.Word.Range))
                return obj as Range;
            return Create(obj as Microsoft.Office.Interop.Word.Range);
        }

        /// <summary>
        /// Private so that only Create can build wrappers, which keeps every instance registered in
        /// s_Instances.
        /// </summary>
        private Range(Microsoft.Office.Interop.Word.Range obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Range>(key, this);
            // Registration happens here rather than in Create, so any wrapper that exists is
            // already visible to later Find calls before the constructor returns.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector collects the wrapper, on the finalizer thread, and
        /// removes its entry so the dictionary does not keep pointing at a dead wrapper.
        /// </summary>
        ~Range()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        // Accessors
        public object UnderlyingCOMObject
        {
            // Exposes the raw COM object; setters and methods here that take framework objects
            // rely on this to unwrap their arguments.
            get { return m_obj; }
        }

        // Properties
        public Fwk.Word.Application Application
        {
            // The returned COM Application is wrapped through that type's own Create factory, not
            // handed back raw.
            get { return Word.Application.Create(m_obj.Application); }
        }
        public int Bold
        {
            // The int from Word is returned unchanged, with no mapping to bool, so any value Word
            // uses beyond plain true and false reaches the caller as it is.
            get { return m_obj.Bold; }
            set { m_obj.Bold = value; }
        }
        public int BoldBi
        {
            get { return m_obj.BoldBi; }
            set { m_obj.BoldBi = value; }
        }
        public int BookmarkID
        {
            get { return m_obj.BookmarkID; }
        }
        public Fwk.Word.Bookmarks Bookmarks
        {
            get { return Word.Bookmarks.Create(m_obj.Bookmarks); }
        }
        public Fwk.Word.Borders Borders
        {
            get { return Word.Borders.Create(m_obj.Borders); }
            // The value must not be null and its UnderlyingCOMObject must be an interop Borders: a
            // null value throws NullReferenceException, and a different underlying type throws
            // InvalidCastException from the direct cast.
            set { m_obj.Borders = (Microsoft.Office.Interop.Word.Borders)value.UnderlyingCOMObject; }
        }
        public int CanEdit
        {
            get { return m_obj.CanEdit; }
        }
        public int CanPaste
        {
            get { return m_obj.CanPaste; }
        }
        public Fwk.Word.WdCharacterCase Case
        {
            // Both conversions are plain numeric casts between the framework enum and the interop
            // enum, so the two enums must keep matching values; no range check is made, and an
            // unknown number passes through as an undefined enum value. The other enum-typed
            // members below follow the same rule.
            get { return (Fwk.Word.WdCharacterCase)m_obj.Case; }
            set { m_obj.Case = (Microsoft.Office.Interop.Word.WdCharacterCase)value; }
        }
        public Fwk.Word.Cells Cells
        {
            get { return Word.Cells.Create(m_obj.Cells); }
        }
        public Fwk.Word.WdCharacterWidth CharacterWidth
        {
            get { return (Fwk.Word.WdCharacterWidth)m_obj.CharacterWidth; }
            set { m_obj.CharacterWidth = (Microsoft.Office.Interop.Word.WdCharacterWidth)value; }
        }
        public Fwk.Word.Characters Characters
        {
            get { return Word.Characters.Create(m_obj.Characters); }
        }
        public Fwk.Word.Columns Columns
        {
            get { return Word.Columns.Create(m_obj.Columns); }
        }
        public bool CombineCharacters
        {
            get { return m_obj.CombineCharacters; }
            set { m_obj.CombineCharacters = value; }
        }
        public Fwk.Word.Comments Comments
        {
            get { return Word.Comments.Create(m_obj.Comments); }
        }
        public int Creator
        {
            get { return m_obj.Creator; }
        }
        public bool DisableCharacterSpaceGrid
        {
            get { return m_obj.DisableCharacterSpaceGrid; }
            set { m_obj.DisableCharacterSpaceGrid = value; }
        }
        public Fwk.Word.Document Document
        {
            get { return Word.Document.Create(m_obj.Document); }
        }
        public Fwk.Word.Range Duplicate
        {
            // Goes through Create, so the range Word returns is looked up in the shared dictionary
            // before a new wrapper is built.
            get { return Create(m_obj.Duplicate); }
        }
        public Fwk.Word.Editors Editors
        {
            get { return Word.Editors.Create(m_obj.Editors); }
        }
        public Fwk.Word.WdEmphasisMark EmphasisMark
        {
            get { return (Fwk.Word.WdEmphasisMark)m_obj.EmphasisMark; }
            set { m_obj.EmphasisMark = (Microsoft.Office.Interop.Word.WdEmphasisMark)value; }
        }
        public int End
        {
            get { return m_obj.End; }
            // Setting End alone moves only the end position; SetRange sets Start and End in one
            // call.
            set { m_obj.End = value; }
        }
        public Fwk.Word.EndnoteOptions EndnoteOptions
        {
            get { return Word.EndnoteOptions.Create(m_obj.EndnoteOptions); }
        }
        public Fwk.Word.Endnotes Endnotes
        {
            get { return Word.Endnotes.Create(m_obj.Endnotes); }
        }
        /// <summary>
        /// Returned raw, with no wrapping, so the caller receives whatever object Word produces.
        /// </summary>
        public object EnhMetaFileBits
        {
            get { return m_obj.EnhMetaFileBits; }
        }
        public Fwk.Word.Fields Fields
        {
            get { return Word.Fields.Create(m_obj.Fields); }
        }
        public Fwk.Word.Find Find
        {
            get { return Word.Find.Create(m_obj.Find); }
        }
        public float FitTextWidth
        {
            get { return m_obj.FitTextWidth; }
            set { m_obj.FitTextWidth = value; }
        }
        public Fwk.Word.Font Font
        {
            get { return Word.Font.Create(m_obj.Font); }
            // Same rule as Borders: the value must be non-null and wrap an interop Font, or the
            // cast throws.
            set { m_obj.Font = (Microsoft.Office.Interop.Word.Font)value.UnderlyingCOMObject; }
        }
        public Fwk.Word.FootnoteOptions FootnoteOptions
        {
            get { return Word.FootnoteOptions.Create(m_obj.FootnoteOptions); }
        }
        public Fwk.Word.Footnotes Footnotes
        {
            get { return Word.Footnotes.Create(m_obj.Footnotes); }
        }
        public Fwk.Word.FormFields FormFields
        {
            get { return Word.FormFields.Create(m_obj.FormFields); }
        }
        public Fwk.Word.Range FormattedText
        {
            // The getter wraps through Create, while the setter unwraps the given wrapper and
            // throws if it is null or does not wrap an interop Range.
            get { return Create(m_obj.FormattedText); }
            set { m_obj.FormattedText = (Microsoft.Office.Interop.Word.Range)value.UnderlyingCOMObject; }
        }
        public Fwk.Word.Frames Frames
        {
            get { return Word.Frames.Create(m_obj.Frames); }
        }
        public bool GrammarChecked
        {
            get { return m_obj.GrammarChecked; }
            set { m_obj.GrammarChecked = value; }
        }
        public Fwk.Word.ProofreadingErrors GrammaticalErrors
        {
            get { return Word.ProofreadingErrors.Create(m_obj.GrammaticalErrors); }
        }
        public Fwk.Word.HTMLDivisions HTMLDivisions
        {
            get { return Word.HTMLDivisions.Create(m_obj.HTMLDivisions); }
        }
        public Fwk.Word.WdColorIndex HighlightColorIndex
        {
            get { return (Fwk.Word.WdColorIndex)m_obj.HighlightColorIndex; }
            set { m_obj.HighlightColorIndex = (Microsoft.Office.Interop.Word.WdColorIndex)value; }
        }
        public Fwk.Word.WdHorizontalInVerticalType HorizontalInVertical
        {
            get { return (Fwk.Word.WdHorizontalInVerticalType)m_obj.HorizontalInVertical; }
            set { m_obj.HorizontalInVertical = (Microsoft.Office.Interop.Word.WdHorizontalInVerticalType)value; }
        }
        public Fwk.Word.Hyperlinks Hyperlinks
        {
            get { return Word.Hyperlinks.Create(m_obj.Hyperlinks); }
        }
        public string ID
        {
            get { return m_obj.ID; }
            // Plain string pass-through in both directions, with no checks on the value.
            set { m_obj.ID = value; }
        }
        public bool IsEndOfRowMark
        {
            get { return m_obj.IsEndOfRowMark; }
        }
        public int Italic
        {
            get { return m_obj.Italic; }
            set { m_obj.Italic = value; }
        }
        public int ItalicBi
        {
            get { return m_obj.ItalicBi; }
            set { m_obj.ItalicBi = value; }
        }
        public Fwk.Word.WdKana Kana
        {
            get { return (Fwk.Word.WdKana)m_obj.Kana; }
            set { m_obj.Kana = (Microsoft.Office.Interop.Word.WdKana)value; }
        }
        public bool LanguageDetected
        {
            get { return m_obj.LanguageDetected; }
            set { m_obj.LanguageDetected = value; }
        }
        public Fwk.Word.WdLanguageID LanguageID
        {
            get { return (Fwk.Word.WdLanguageID)m_obj.LanguageID; }
            set { m_obj.LanguageID = (Microsoft.Office.Interop.Word.WdLanguageID)value; }
        }
        public Fwk.Word.WdLanguageID LanguageIDFarEast
        {
            get { return (Fwk.Word.WdLanguageID)m_obj.LanguageIDFarEast; }
            set { m_obj.LanguageIDFarEast = (Microsoft.Office.Interop.Word.WdLanguageID)value; }
        }
        public Fwk.Word.WdLanguageID LanguageIDOther
        {
            get { return (Fwk.Word.WdLanguageID)m_obj.LanguageIDOther; }
            set { m_obj.LanguageIDOther = (Microsoft.Office.Interop.Word.WdLanguageID)value; }
        }
        public Fwk.Word.ListFormat ListFormat
        {
            get { return Word.ListFormat.Create(m_obj.ListFormat); }
        }
        public Fwk.Word.ListParagraphs ListParagraphs
        {
            get { return Word.ListParagraphs.Create(m_obj.ListParagraphs); }
        }
        public Fwk.Word.Range NextStoryRange
        {
            // When Word returns null, Create(null) returns null, so callers walking stories with
            // this property should expect null at the end.
            get { return Create(m_obj.NextStoryRange); }
        }
        public int NoProofing
        {
            get { return m_obj.NoProofing; }
            set { m_obj.NoProofing = value; }
        }
        public Fwk.Word.WdTextOrientation Orientation
        {
            get { return (Fwk.Word.WdTextOrientation)m_obj.Orientation; }
            set { m_obj.Orientation = (Microsoft.Office.Interop.Word.WdTextOrientation)value; }
        }
        public Fwk.Word.PageSetup PageSetup
        {
            get { return Word.PageSetup.Create(m_obj.PageSetup); }
            // Setter rule as for Borders: non-null value whose underlying object is an interop
            // PageSetup.
            set { m_obj.PageSetup = (Microsoft.Office.Interop.Word.PageSetup)value.UnderlyingCOMObject; }
        }
        public Fwk.Word.ParagraphFormat ParagraphFormat
        {
            get { return Word.ParagraphFormat.Create(m_obj.ParagraphFormat); }
            // Setter rule as for Borders: non-null value whose underlying object is an interop
            // ParagraphFormat.
            set { m_obj.ParagraphFormat = (Microsoft.Office.Interop.Word.ParagraphFormat)value.UnderlyingCOMObject; }
        }
        public Fwk.Word.Paragraphs Paragraphs
        {
            get { return Word.Paragraphs.Create(m_obj.Paragraphs); }
        }
        public object Parent
        {
            // Returned raw and not wrapped; Range.Create(Object) will wrap it only when it happens
            // to be an interop Range and returns null for any other parent type.
            get { return m_obj.Parent; }
        }
        public int PreviousBookmarkID
        {
            get { return m_obj.PreviousBookmarkID; }
        }
        public Fwk.Word.ReadabilityStatistics ReadabilityStatistics
        {
            get { return Word.ReadabilityStatistics.Create(m_obj.ReadabilityStatistics); }
        }
        public Fwk.Word.Revisions Revisions
        {
            get { return Word.Revisions.Create(m_obj.Revisions); }
        }
        public Fwk.Word.Rows Rows
        {
            get { return Word.Rows.Create(m_obj.Rows); }
        }
        public Fwk.Core.Scripts Scripts
        {
            // Wrapped by the Core namespace's Scripts type rather than a Word one.
            get { return Core.Scripts.Create(m_obj.Scripts); }
        }
        public Fwk.Word.Sections Sections
        {
            get { return Word.Sections.Create(m_obj.Sections); }
        }
        public Fwk.Word.Sentences Sentences
        {
            get { return Word.Sentences.Create(m_obj.Sentences); }
        }
        public Fwk.Word.Shading Shading
        {
            get { return Word.Shading.Create(m_obj.Shading); }
        }
        public Fwk.Word.ShapeRange ShapeRange
        {
            get { return Word.ShapeRange.Create(m_obj.ShapeRange); }
        }
        public bool ShowAll
        {
            get { return m_obj.ShowAll; }
            set { m_obj.ShowAll = value; }
        }
        public Fwk.Word.SmartTags SmartTags
        {
            get { return Word.SmartTags.Create(m_obj.SmartTags); }
        }
        public bool SpellingChecked
        {
            get { return m_obj.SpellingChecked; }
            set { m_obj.SpellingChecked = value; }
        }
        public Fwk.Word.ProofreadingErrors SpellingErrors
        {
            get { return Word.ProofreadingErrors.Create(m_obj.SpellingErrors); }
        }
        public int Start
        {
            get { return m_obj.Start; }
            // Setting Start alone moves only the start position; use SetRange to change both
            // positions together.
            set { m_obj.Start = value; }
        }
        public int StoryLength
        {
            get { return m_obj.StoryLength; }
        }
        public Fwk.Word.WdStoryType StoryType
        {
            get { return (Fwk.Word.WdStoryType)m_obj.StoryType; }
        }
        public Fwk.Word.Subdocuments Subdocuments
        {
            get { return Word.Subdocuments.Create(m_obj.Subdocuments); }
        }
        public Fwk.Word.SynonymInfo SynonymInfo
        {
            get { return Word.SynonymInfo.Create(m_obj.SynonymInfo); }
        }
        public Fwk.Word.Tables Tables
        {
            get { return Word.Tables.Create(m_obj.Tables); }
        }
        public string Text
        {
            get { return m_obj.Text; }
            set { m_obj.Text = value; }
        }
        public Fwk.Word.TextRetrievalMode TextRetrievalMode
        {
            get { return Word.TextRetrievalMode.Create(m_obj.TextRetrievalMode); }
            // Setter rule as for Borders: non-null value whose underlying object is an interop
            // TextRetrievalMode.
            set { m_obj.TextRetrievalMode = (Microsoft.Office.Interop.Word.TextRetrievalMode)value.UnderlyingCOMObject; }
        }
        public Fwk.Word.Tables TopLevelTables
        {
            // Uses the same Tables wrapper as the Tables property, so both are handled identically
            // by callers.
            get { return Word.Tables.Create(m_obj.TopLevelTables); }
        }
        public Fwk.Word.WdTwoLinesInOneType TwoLinesInOne
        {
            get { return (Fwk.Word.WdTwoLinesInOneType)m_obj.TwoLinesInOne; }
            set { m_obj.TwoLinesInOne = (Microsoft.Office.Interop.Word.WdTwoLinesInOneType)value; }
        }
        public Fwk.Word.WdUnderline Underline
        {
            get { return (Fwk.Word.WdUnderline)m_obj.Underline; }
            set { m_obj.Underline = (Microsoft.Office.Interop.Word.WdUnderline)value; }
        }
        public Fwk.Word.Words Words
        {
            get { return Word.Words.Create(m_obj.Words); }
        }
        public Fwk.Word.XMLNodes XMLNodes
        {
            get { return Word.XMLNodes.Create(m_obj.XMLNodes); }
        }
        public Fwk.Word.XMLNode XMLParentNode
        {
            get { return Word.XMLNode.Create(m_obj.XMLParentNode); }
        }

        // Methods
        public void AutoFormat()
        {
            // Parameterless methods like this one forward directly to the COM object and add no
            // logic of their own.
            m_obj.AutoFormat();
        }
        public float Calculate()
        {
            // Returns Word's float result unchanged.
            return m_obj.Calculate();
        }
        public void CheckGrammar()
        {
            m_obj.CheckGrammar();
        }
        public void CheckSpelling(ref object CustomDictionary, ref object IgnoreUppercase, ref object AlwaysSuggest, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10)
        {
            // Every argument is forwarded by reference, so any value Word writes back into a
            // parameter reaches the caller's variable; the ref object parameters of the methods
            // below behave the same way.
            m_obj.CheckSpelling(ref CustomDictionary, ref IgnoreUppercase, ref AlwaysSuggest, ref CustomDictionary2, ref CustomDictionary3, ref CustomDictionary4, ref CustomDictionary5, ref CustomDictionary6, ref CustomDictionary7, ref CustomDictionary8, ref CustomDictionary9, ref CustomDictionary10);
        }
        public void CheckSynonyms()
        {
            m_obj.CheckSynonyms();
        }
        public void Collapse(ref object Direction)
        {
            // Direction is an untyped ref object passed straight through, so its value is not
            // checked or converted here.
            m_obj.Collapse(ref Direction);
        }
        public int ComputeStatistics(Fwk.Word.WdStatistic Statistic)
        {
            // The statistic enum is cast numerically to the interop enum; the int count comes back
            // unchanged.
            return m_obj.ComputeStatistics((Microsoft.Office.Interop.Word.WdStatistic)Statistic);
        }
        public void ConvertHangulAndHanja(ref object ConversionsMode, ref object FastConversion, ref object CheckHangulEnding, ref object EnableRecentOrdering, ref object CustomDictionary)
        {
            m_obj.ConvertHangulAndHanja(ref ConversionsMode, ref FastConversion, ref CheckHangulEnding, ref EnableRecentOrdering, ref CustomDictionary);
        }
        public Fwk.Word.Table ConvertToTable(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit, ref object AutoFitBehavior, ref object DefaultTableBehavior)
        {
            // The new interop Table is wrapped through Table.Create before it is returned.
            return Table.Create(m_obj.ConvertToTable(ref Separator, ref NumRows, ref NumColumns, ref InitialColumnWidth, ref Format, ref ApplyBorders, ref ApplyShading, ref ApplyFont, ref ApplyColor, ref ApplyHeadingRows, ref ApplyLastRow, ref ApplyFirstColumn, ref ApplyLastColumn, ref AutoFit, ref AutoFitBehavior, ref DefaultTableBehavior));
        }
        public Fwk.Word.Table ConvertToTableOld(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit)
        {
            // Same forwarding as ConvertToTable with two fewer arguments; the result is wrapped
            // through Table.Create.
            return Table.Create(m_obj.ConvertToTableOld(ref Separator, ref NumRows, ref NumColumns, ref InitialColumnWidth, ref Format, ref ApplyBorders, ref ApplyShading, ref ApplyFont, ref ApplyColor, ref ApplyHeadingRows, ref ApplyLastRow, ref ApplyFirstColumn, ref ApplyLastColumn, ref AutoFit));
        }
        public void Copy()
        {
            m_obj.Copy();
        }
        public void CopyAsPicture()
        {
            m_obj.CopyAsPicture();
        }
        public void CreatePublisher(ref object Edition, ref object ContainsPICT, ref object ContainsRTF, ref object ContainsText)
        {
            m_obj.CreatePublisher(ref Edition, ref ContainsPICT, ref ContainsRTF, ref ContainsText);
        }
        public void Cut()
        {
            m_obj.Cut();
        }
        public int Delete(ref object Unit, ref object Count)
        {
            // Returns Word's int result unchanged; Unit and Count are passed by reference as
            // given.
            return m_obj.Delete(ref Unit, ref Count);
        }
        public void DetectLanguage()
        {
            m_obj.DetectLanguage();
        }
        public int EndOf(ref object Unit, ref object Extend)
        {
            // Unit and Extend are forwarded by reference and Word's int result is returned as is.
            return m_obj.EndOf(ref Unit, ref Extend);
        }
        public int Expand(ref object Unit)
        {
            return m_obj.Expand(ref Unit);
        }
        public Fwk.Word.SpellingSuggestions GetSpellingSuggestions(ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object SuggestionMode, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10)
        {
            // The interop suggestions collection is wrapped through SpellingSuggestions.Create.
            return SpellingSuggestions.Create(m_obj.GetSpellingSuggestions(ref CustomDictionary, ref IgnoreUppercase, ref MainDictionary, ref SuggestionMode, ref CustomDictionary2, ref CustomDictionary3, ref CustomDictionary4, ref CustomDictionary5, ref CustomDictionary6, ref CustomDictionary7, ref CustomDictionary8, ref CustomDictionary9, ref CustomDictionary10));
        }
        public Fwk.Word.Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            // The resulting range is wrapped through Create, so a null result becomes null.
            return Create(m_obj.GoTo(ref What, ref Which, ref Count, ref Name));
        }
        public Fwk.Word.Range GoToEditableRange(ref object EditorID)
        {
            // Result wrapped through Create; EditorID is forwarded by reference unchanged.
            return Create(m_obj.GoToEditableRange(ref EditorID));
        }
        public Fwk.Word.Range GoToNext(Fwk.Word.WdGoToItem What)
        {
            // The item enum is cast numerically; the returned range goes through Create, so null
            // stays null.
            return Create(m_obj.GoToNext((Microsoft.Office.Interop.Word.WdGoToItem)What));
        }
        public Fwk.Word.Range GoToPrevious(Fwk.Word.WdGoToItem What)
        {
            // Same as GoToNext, moving in the other direction.
            return Create(m_obj.GoToPrevious((Microsoft.Office.Interop.Word.WdGoToItem)What));
        }
        public void InsertAfter(string Text)
        {
            // Text is forwarded as given, with no null or empty check here.
            m_obj.InsertAfter(Text);
        }
        public void InsertAutoText()
        {
            m_obj.InsertAutoText();
        }
        public void InsertBefore(string Text)
        {
            m_obj.InsertBefore(Text);
        }
        public void InsertBreak(ref object Type)
        {
            // Type is an untyped ref object forwarded unchanged.
            m_obj.InsertBreak(ref Type);
        }
        public void InsertCaption(ref object Label, ref object Title, ref object TitleAutoText, ref object Position, ref object ExcludeLabel)
        {
            m_obj.InsertCaption(ref Label, ref Title, ref TitleAutoText, ref Position, ref ExcludeLabel);
        }
        public void InsertCaptionXP(ref object Label, ref object Title, ref object TitleAutoText, ref object Position)
        {
            m_obj.InsertCaptionXP(ref Label, ref Title, ref TitleAutoText, ref Position);
        }
        public void InsertCrossReference(ref object ReferenceType, Fwk.Word.WdReferenceKind ReferenceKind, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition, ref object SeparateNumbers, ref object SeparatorString)
        {
            // ReferenceKind is passed by value with a numeric enum cast, while every other
            // argument goes by reference.
            m_obj.InsertCrossReference(ref ReferenceType, (Microsoft.Office.Interop.Word.WdReferenceKind)ReferenceKind, ref ReferenceItem, ref InsertAsHyperlink, ref IncludePosition, ref SeparateNumbers, ref SeparatorString);
        }
        public void InsertCrossReference_2002(ref object ReferenceType, Fwk.Word.WdReferenceKind ReferenceKind, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition)
        {
            // Same forwarding as InsertCrossReference without the last two arguments.
            m_obj.InsertCrossReference_2002(ref ReferenceType, (Microsoft.Office.Interop.Word.WdReferenceKind)ReferenceKind, ref ReferenceItem, ref InsertAsHyperlink, ref IncludePosition);
        }
        public void InsertDatabase(ref object Format, ref object Style, ref object LinkToSource, ref object Connection, ref object SQLStatement, ref object SQLStatement1, ref object PasswordDocument, ref object PasswordTemplate, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object DataSource, ref object From, ref object To, ref object IncludeFields)
        {
            // All arguments, including the connection, SQL and password values, are forwarded by
            // reference without inspection.
            m_obj.InsertDatabase(ref Format, ref Style, ref LinkToSource, ref Connection, ref SQLStatement, ref SQLStatement1, ref PasswordDocument, ref PasswordTemplate, ref WritePasswordDocument, ref WritePasswordTemplate, ref DataSource, ref From, ref To, ref IncludeFields);
        }
        public void InsertDateTime(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth, ref object DateLanguage, ref object CalendarType)
        {
            // Forwarded by reference with no conversion of the format or calendar arguments.
            m_obj.InsertDateTime(ref DateTimeFormat, ref InsertAsField, ref InsertAsFullWidth, ref DateLanguage, ref CalendarType);
        }
        public void InsertDateTimeOld(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth)
        {
            m_obj.InsertDateTimeOld(ref DateTimeFormat, ref InsertAsField, ref InsertAsFullWidth);
        }
        public void InsertFile(string FileName, ref Fwk.Word.Range Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            // Range must not be null, or reading UnderlyingCOMObject throws. The unwrapped object
            // is copied into a local so it can be passed by reference, and the caller's Range is
            // never reassigned, so anything Word writes into that argument is not seen by the
            // caller.
            object strRange = Range.UnderlyingCOMObject;
            // The other ref arguments go straight through, so changes Word makes to them do reach
            // the caller.
            m_obj.InsertFile(FileName, ref strRange, ref ConfirmConversions, ref Link, ref Attachment);
        }
        public void InsertParagraph()
        {
            m_obj.InsertParagraph();
        }
        public void InsertParagraphAfter()
        {
            m_obj.InsertParagraphAfter();
        }
        public void InsertParagraphBefore()
        {
            m_obj.InsertParagraphBefore();
        }
        public void InsertSymbol(int CharacterNumber, ref object Font, ref object Unicode, ref object Bias)
        {
            // CharacterNumber goes by value, while Font, Unicode and Bias go by reference.
            m_obj.InsertSymbol(CharacterNumber, ref Font, ref Unicode, ref Bias);
        }
        public void InsertXML(string XML, ref object Transform)
        {
            // XML is passed as a plain string; Transform is forwarded by reference.
            m_obj.InsertXML(XML, ref Transform);
        }
        public bool InRange(Fwk.Word.Range Range)
        {
            // A null Range throws NullReferenceException; a wrapper whose underlying object is not
            // an interop Range becomes null through the as cast, and that null is what Word
            // receives.
            return m_obj.InRange(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range);
        }
        public bool InStory(Fwk.Word.Range Range)
        {
            // Same unwrapping rules as InRange.
            return m_obj.InStory(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range);
        }
        public Fwk.Word.InlineShapes InlineShapes
        {
            // Wrapped through InlineShapes.Create like the other collection properties.
            get { return Word.InlineShapes.Create(m_obj.InlineShapes); }
        }
        public bool IsEqual(Fwk.Word.Range Range)
        {
            // Same unwrapping rules as InRange: a null argument throws, and a non-Range underlying
            // object becomes null.
            return m_obj.IsEqual(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range);
        }
        public void LookupNameProperties()
        {
            m_obj.LookupNameProperties();
        }
        public void ModifyEnclosure(ref object Style, ref object Symbol, ref object EnclosedText)
        {
            m_obj.ModifyEnclosure(ref Style, ref Symbol, ref EnclosedText);
        }
        public int Move(ref object Unit, ref object Count)
        {
            // Unit and Count go by reference and Word's int result is returned unchanged; the Move
            // variants below share this shape.
            return m_obj.Move(ref Unit, ref Count);
        }
        public int MoveEnd(ref object Unit, ref object Count)
        {
            return m_obj.MoveEnd(ref Unit, ref Count);
        }
        public int MoveEndUntil(ref object Cset, ref object Count)
        {
            // The character-set and count arguments are passed through untouched, with Word's
            // result returned as is.
            return m_obj.MoveEndUntil(ref Cset, ref Count);
        }
        public int MoveEndWhile(ref object Cset, ref object Count)
        {
            return m_obj.MoveEndWhile(ref Cset, ref Count);
        }
        public int MoveStart(ref object Unit, ref object Count)
        {
            return m_obj.MoveStart(ref Unit, ref Count);
        }
        public int MoveStartUntil(ref object Cset, ref object Count)
        {
            return m_obj.MoveStartUntil(ref Cset, ref Count);
        }
        public int MoveStartWhile(ref object Cset, ref object Count)
        {
            return m_obj.MoveStartWhile(ref Cset, ref Count);
        }
        public int MoveUntil(ref object Cset, ref object Count)
        {
            return m_obj.MoveUntil(ref Cset, ref Count);
        }
        public int MoveWhile(ref object Cset, ref object Count)
        {
            return m_obj.MoveWhile(ref Cset, ref Count);
        }
        public Fwk.Word.Range Next(ref object Unit, ref object Count)
        {
            // The resulting range is wrapped through Create, so a null result comes back as null.
            return Create(m_obj.Next(ref Unit, ref Count));
        }
        public void NextSubdocument()
        {
            m_obj.NextSubdocument();
        }
        public void Paste()
        {
            m_obj.Paste();
        }
        public void PasteAndFormat(Fwk.Word.WdRecoveryType Type)
        {
            // The recovery type enum is cast numerically to the interop enum.
            m_obj.PasteAndFormat((Microsoft.Office.Interop.Word.WdRecoveryType)Type);
        }
        public void PasteAppendTable()
        {
            m_obj.PasteAppendTable();
        }
        public void PasteAsNestedTable()
        {
            m_obj.PasteAsNestedTable();
        }
        public void PasteExcelTable(bool LinkedToExcel, bool WordFormatting, bool RTF)
        {
            // All three flags are plain bools passed by value.
            m_obj.PasteExcelTable(LinkedToExcel, WordFormatting, RTF);
        }
        public void PasteSpecial(ref object IconIndex, ref object Link, ref object Placement, ref object DisplayAsIcon, ref object DataType, ref object IconFileName, ref object IconLabel)
        {
            // Forwarded by reference without inspecting the icon or data-type values.
            m_obj.PasteSpecial(ref IconIndex, ref Link, ref Placement, ref DisplayAsIcon, ref DataType, ref IconFileName, ref IconLabel);
        }
        public void PhoneticGuide(string Text, Fwk.Word.WdPhoneticGuideAlignmentType Alignment, int Raise, int FontSize, string FontName)
        {
            // Alignment is cast numerically; the text, sizes and font name go by value unchanged.
            m_obj.PhoneticGuide(Text, (Microsoft.Office.Interop.Word.WdPhoneticGuideAlignmentType)Alignment, Raise, FontSize, FontName);
        }
        public Fwk.Word.Range Previous(ref object Unit, ref object Count)
        {
            // Result wrapped through Create, so null stays null.
            return Create(m_obj.Previous(ref Unit, ref Count));
        }
        public void PreviousSubdocument()
        {
            m_obj.PreviousSubdocument();
        }
        public void Relocate(int Direction)
        {
            // Direction is a plain int here, unlike Collapse, which takes an untyped ref object.
            m_obj.Relocate(Direction);
        }
        public void Select()
        {
            m_obj.Select();
        }
        public void SetRange(int Start, int End)
        {
            // Sets both positions in one call, which avoids the intermediate state of setting
            // Start and End separately.
            m_obj.SetRange(Start, End);
        }
        public void Sort(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID)
        {
            // Every sort option is forwarded by reference in the same order Word expects, with no
            // defaults or validation added here.
            m_obj.Sort(ref ExcludeHeader, ref FieldNumber, ref SortFieldType, ref SortOrder, ref FieldNumber2, ref SortFieldType2, ref SortOrder2, ref FieldNumber3, ref SortFieldType3, ref SortOrder3, ref SortColumn, ref Separator, ref CaseSensitive, ref BidiSort, ref IgnoreThe, ref IgnoreKashida, ref IgnoreDiacritics, ref IgnoreHe, ref LanguageID);
        }
        public void SortAscending()
        {
            m_obj.SortAscending();
        }
        public void SortDescending()
        {
            m_obj.SortDescending();
        }
        public void SortOld(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object LanguageID)
        {
            // Same forwarding as Sort without the bidirectional and ignore options.
            m_obj.SortOld(ref ExcludeHeader, ref FieldNumber, ref SortFieldType, ref SortOrder, ref FieldNumber2, ref SortFieldType2, ref SortOrder2, ref FieldNumber3, ref SortFieldType3, ref SortOrder3, ref SortColumn, ref Separator, ref CaseSensitive, ref LanguageID);
        }
        public int StartOf(ref object Unit, ref object Extend)
        {
            // Unit and Extend are forwarded by reference; Word's int result is returned unchanged.
            return m_obj.StartOf(ref Unit, ref Extend);
        }
        public void SubscribeTo(string Edition, ref object Format)
        {
            // Edition goes by value and Format by reference.
            m_obj.SubscribeTo(Edition, ref Format);
        }
        public void TCSCConverter(Fwk.Word.WdTCSCConverterDirection WdTCSCConverterDirection, bool CommonTerms, bool UseVariants)
        {
            // The direction enum is cast numerically; both flags are passed by value.
            m_obj.TCSCConverter((Microsoft.Office.Interop.Word.WdTCSCConverterDirection)WdTCSCConverterDirection, CommonTerms, UseVariants);
        }
        public void WholeStory()
        {
            m_obj.WholeStory();
        }
        public object get_Information(Fwk.Word.WdInformation Type)
        {
            // Returned as a raw object whose actual type depends on the requested Type; it is not
            // wrapped.
            return m_obj.get_Information((Microsoft.Office.Interop.Word.WdInformation)Type);
        }
        public object get_Style()
        {
            // The style is wrapped through Style.Create but typed as object, matching the untyped
            // value that set_Style takes.
            return Word.Style.Create(m_obj.get_Style());
        }
        public string get_XML(bool DataOnly)
        {
            return m_obj.get_XML(DataOnly);
        }
        public void set_Style(ref object prop)
        {
            // prop must hold a Style wrapper. A direct cast throws InvalidCastException for any
            // other type, such as a raw interop style or a string, and a null prop throws
            // NullReferenceException when its UnderlyingCOMObject is read. The unwrapped object
            // goes into a local, so Word's ref parameter never changes prop itself.
            object style = ((Style)prop).UnderlyingCOMObject;
            m_obj.set_Style(ref style);
        }
    }
}
