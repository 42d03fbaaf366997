using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Options interface
    /// </summary>
    public interface Options
    {
        /// <summary>
        /// Setters change the running Word instance and not a single document, so code that changes
        /// a value for one task should read the old value first and restore it afterwards.
        /// </summary>
        object UnderlyingCOMObject { get; }

        bool AddBiDirectionalMarksWhenSavingTextFile { get; set; }

        bool AddControlCharacters { get; set; }

        bool AddHebDoubleQuote { get; set; }

        bool AllowAccentedUppercase { get; set; }

        bool AllowClickAndTypeMouse { get; set; }

        bool AllowCombinedAuxiliaryForms { get; set; }

        bool AllowCompoundNounProcessing { get; set; }

        bool AllowDragAndDrop { get; set; }

        bool AllowFastSave { get; set; }

        bool AllowPixelUnits { get; set; }

        bool AllowReadingMode { get; set; }

        bool AnimateScreenMovements { get; set; }

        Application Application { get; }

        bool ApplyFarEastFontsToAscii { get; set; }

        WdAraSpeller ArabicMode { get; set; }

        WdArabicNumeral ArabicNumeral { get; set; }

        bool AutoCreateNewDrawings { get; set; }

        bool AutoFormatApplyBulletedLists { get; set; }

        bool AutoFormatApplyFirstIndents { get; set; }

        bool AutoFormatApplyHeadings { get; set; }

        bool AutoFormatApplyLists { get; set; }

        bool AutoFormatApplyOtherParas { get; set; }

        bool AutoFormatAsYouTypeApplyBorders { get; set; }

        bool AutoFormatAsYouTypeApplyBulletedLists { get; set; }

        bool AutoFormatAsYouTypeApplyClosings { get; set; }

        bool AutoFormatAsYouTypeApplyDates { get; set; }

        bool AutoFormatAsYouTypeApplyFirstIndents { get; set; }

        bool AutoFormatAsYouTypeApplyHeadings { get; set; }

        bool AutoFormatAsYouTypeApplyNumberedLists { get; set; }

        bool AutoFormatAsYouTypeApplyTables { get; set; }

        bool AutoFormatAsYouTypeAutoLetterWizard { get; set; }

        bool AutoFormatAsYouTypeDefineStyles { get; set; }

        bool AutoFormatAsYouTypeDeleteAutoSpaces { get; set; }

        bool AutoFormatAsYouTypeFormatListItemBeginning { get; set; }

        bool AutoFormatAsYouTypeInsertClosings { get; set; }

        bool AutoFormatAsYouTypeInsertOvers { get; set; }

        bool AutoFormatAsYouTypeMatchParentheses { get; set; }

        bool AutoFormatAsYouTypeReplaceFarEastDashes { get; set; }

        bool AutoFormatAsYouTypeReplaceFractions { get; set; }

        bool AutoFormatAsYouTypeReplaceHyperlinks { get; set; }

        bool AutoFormatAsYouTypeReplaceOrdinals { get; set; }

        bool AutoFormatAsYouTypeReplacePlainTextEmphasis { get; set; }

        bool AutoFormatAsYouTypeReplaceQuotes { get; set; }

        bool AutoFormatAsYouTypeReplaceSymbols { get; set; }

        bool AutoFormatDeleteAutoSpaces { get; set; }

        bool AutoFormatMatchParentheses { get; set; }

        bool AutoFormatPlainTextWordMail { get; set; }

        bool AutoFormatPreserveStyles { get; set; }

        bool AutoFormatReplaceFarEastDashes { get; set; }

        bool AutoFormatReplaceFractions { get; set; }

        bool AutoFormatReplaceHyperlinks { get; set; }

        bool AutoFormatReplaceOrdinals { get; set; }

        bool AutoFormatReplacePlainTextEmphasis { get; set; }

        bool AutoFormatReplaceQuotes { get; set; }

        bool AutoFormatReplaceSymbols { get; set; }

        bool AutoKeyboardSwitching { get; set; }

        bool AutoWordSelection { get; set; }

        bool BackgroundOpen { get; set; }

        bool BackgroundSave { get; set; }

        bool BlueScreen { get; set; }

        int ButtonFieldClicks { get; set; }

        bool CheckGrammarAsYouType { get; set; }

        bool CheckGrammarWithSpelling { get; set; }

        bool CheckHangulEndings { get; set; }

        bool CheckSpellingAsYouType { get; set; }

        /// <summary>
        /// Comment and revision colors use WdColorIndex, a palette index, not an RGB WdColor value.
        /// </summary>
        WdColorIndex CommentsColor { get; set; }

        bool ConfirmConversions { get; set; }

        bool ConvertHighAnsiToFarEast { get; set; }

        bool CreateBackup { get; set; }

        int Creator { get; }

        bool CtrlClickHyperlinkToOpen { get; set; }

        WdCursorMovement CursorMovement { get; set; }

        /// <summary>
        /// DefaultBorderColor takes WdColor while DefaultBorderColorIndex takes WdColorIndex; the
        /// two enums are separate types, and assigning one to the other needs an explicit cast.
        /// </summary>
        WdColor DefaultBorderColor { get; set; }

        WdColorIndex DefaultBorderColorIndex { get; set; }

        WdLineStyle DefaultBorderLineStyle { get; set; }

        WdLineWidth DefaultBorderLineWidth { get; set; }

        string DefaultEPostageApp { get; set; }

        WdColorIndex DefaultHighlightColorIndex { get; set; }

        WdOpenFormat DefaultOpenFormat { get; set; }

        /// <summary>
        /// The encoding enum comes from the shared Core namespace through the Cog alias, not from
        /// this Word namespace, so values from that namespace are needed here.
        /// </summary>
        Cog.MsoEncoding DefaultTextEncoding { get; set; }

        string DefaultTray { get; set; }

        int DefaultTrayID { get; set; }

        WdColorIndex DeletedTextColor { get; set; }

        WdDeletedTextMark DeletedTextMark { get; set; }

        /// <summary>
        /// Unlike the revision colors, this takes a WdColor value and not a WdColorIndex.
        /// </summary>
        WdColor DiacriticColorVal { get; set; }

        WdDisableFeaturesIntroducedAfter DisableFeaturesIntroducedAfterbyDefault { get; set; }

        bool DisableFeaturesbyDefault { get; set; }

        bool DisplayGridLines { get; set; }

        bool DisplayPasteOptions { get; set; }

        bool DisplaySmartTagButtons { get; set; }

        WdDocumentViewDirection DocumentViewDirection { get; set; }

        bool EnableHangulHanjaRecentOrdering { get; set; }

        bool EnableMisusedWordsDictionary { get; set; }

        bool EnableSound { get; set; }

        /// <summary>
        /// This is read-only, unlike nearly every other member of this interface.
        /// </summary>
        bool EnvelopeFeederInstalled { get; }

        bool FormatScanning { get; set; }

        /// <summary>
        /// Grid distances and origins are floats in points, whatever MeasurementUnit is set to.
        /// </summary>
        float GridDistanceHorizontal { get; set; }

        float GridDistanceVertical { get; set; }

        float GridOriginHorizontal { get; set; }

        float GridOriginVertical { get; set; }

        bool HangulHanjaFastConversion { get; set; }

        WdHebSpellStart HebrewMode { get; set; }

        bool IMEAutomaticControl { get; set; }

        bool INSKeyForPaste { get; set; }

        bool IgnoreInternetAndFileAddresses { get; set; }

        bool IgnoreMixedDigits { get; set; }

        bool IgnoreUppercase { get; set; }

        bool InlineConversion { get; set; }

        /// <summary>
        /// Color and mark are separate settings: InsertedTextColor picks the palette entry, and
        /// InsertedTextMark picks the mark style.
        /// </summary>
        WdColorIndex InsertedTextColor { get; set; }

        WdInsertedTextMark InsertedTextMark { get; set; }

        WdHighAnsiText InterpretHighAnsi { get; set; }

        bool LabelSmartTags { get; set; }

        bool LocalNetworkFile { get; set; }

        bool MapPaperSize { get; set; }

        bool MatchFuzzyAY { get; set; }

        bool MatchFuzzyBV { get; set; }

        bool MatchFuzzyByte { get; set; }

        bool MatchFuzzyCase { get; set; }

        bool MatchFuzzyDZ { get; set; }

        bool MatchFuzzyDash { get; set; }

        bool MatchFuzzyHF { get; set; }

        bool MatchFuzzyHiragana { get; set; }

        bool MatchFuzzyIterationMark { get; set; }

        bool MatchFuzzyKanji { get; set; }

        bool MatchFuzzyKiKu { get; set; }

        bool MatchFuzzyOldKana { get; set; }

        bool MatchFuzzyProlongedSoundMark { get; set; }

        bool MatchFuzzyPunctuation { get; set; }

        bool MatchFuzzySmallKana { get; set; }

        bool MatchFuzzySpace { get; set; }

        bool MatchFuzzyTC { get; set; }

        bool MatchFuzzyZJ { get; set; }

        /// <summary>
        /// This changes only the unit the user interface shows and accepts; the float values in
        /// this API stay in points.
        /// </summary>
        WdMeasurementUnits MeasurementUnit { get; set; }

        WdMonthNames MonthNames { get; set; }

        WdMultipleWordConversionsMode MultipleWordConversionsMode { get; set; }

        bool OptimizeForWord97byDefault { get; set; }

        bool Overtype { get; set; }

        bool Pagination { get; set; }

        /// <summary>
        /// Parent is typed object, so check its runtime type before casting it.
        /// </summary>
        object Parent { get; }

        bool PasteAdjustParagraphSpacing { get; set; }

        bool PasteAdjustTableFormatting { get; set; }

        bool PasteAdjustWordSpacing { get; set; }

        bool PasteMergeFromPPT { get; set; }

        bool PasteMergeFromXL { get; set; }

        bool PasteMergeLists { get; set; }

        bool PasteSmartCutPaste { get; set; }

        bool PasteSmartStyleBehavior { get; set; }

        string PictureEditor { get; set; }

        WdWrapTypeMerged PictureWrapType { get; set; }

        bool PrintBackground { get; set; }

        bool PrintBackgrounds { get; set; }

        bool PrintComments { get; set; }

        bool PrintDraft { get; set; }

        bool PrintDrawingObjects { get; set; }

        bool PrintEvenPagesInAscendingOrder { get; set; }

        bool PrintFieldCodes { get; set; }

        bool PrintHiddenText { get; set; }

        bool PrintOddPagesInAscendingOrder { get; set; }

        bool PrintProperties { get; set; }

        bool PrintReverse { get; set; }

        bool PrintXMLTag { get; set; }

        bool PromptUpdateStyle { get; set; }

        bool RTFInClipboard { get; set; }

        /// <summary>
        /// Selection.TypeText depends on this flag: when it is true the typed text replaces a
        /// non-empty selection, and when it is false the text is inserted before the selection.
        /// </summary>
        bool ReplaceSelection { get; set; }

        WdColorIndex RevisedLinesColor { get; set; }

        WdRevisedLinesMark RevisedLinesMark { get; set; }

        WdColorIndex RevisedPropertiesColor { get; set; }

        WdRevisedPropertiesMark RevisedPropertiesMark { get; set; }

        WdRevisionsBalloonPrintOrientation RevisionsBalloonPrintOrientation { get; set; }

        int SaveInterval { get; set; }

        bool SaveNormalPrompt { get; set; }

        bool SavePropertiesPrompt { get; set; }

        bool SendMailAttach { get; set; }

        bool SequenceCheck { get; set; }

        /// <summary>
        /// All six arguments are ref object, so each needs its own variable, and Type.Missing can
        /// stand for any argument that is left out.
        /// </summary>
        void SetWPHelpOptions(ref object CommandKeyHelp, ref object DocNavigationKeys, ref object MouseSimulation, ref object DemoGuidance, ref object DemoSpeed, ref object HelpType);

        bool ShortMenuNames { get; set; }

        bool ShowControlCharacters { get; set; }

        bool ShowDiacritics { get; set; }

        bool ShowFormatError { get; set; }

        bool ShowMarkupOpenSave { get; set; }

        bool ShowReadabilityStatistics { get; set; }

        bool SmartCursoring { get; set; }

        bool SmartCutPaste { get; set; }

        bool SmartParaSelection { get; set; }

        bool SnapToGrid { get; set; }

        bool SnapToShapes { get; set; }

        bool StoreRSIDOnSave { get; set; }

        bool StrictFinalYaa { get; set; }

        bool StrictInitialAlefHamza { get; set; }

        bool SuggestFromMainDictionaryOnly { get; set; }

        bool SuggestSpellingCorrections { get; set; }

        bool TabIndentKey { get; set; }

        bool TypeNReplace { get; set; }

        bool UpdateFieldsAtPrint { get; set; }

        bool UpdateLinksAtOpen { get; set; }

        bool UpdateLinksAtPrint { get; set; }

        bool UseCharacterUnit { get; set; }

        bool UseDiffDiacColor { get; set; }

        bool UseGermanSpellingReform { get; set; }

        bool VirusProtection { get; set; }

        WdVisualSelection VisualSelection { get; set; }

        bool WPDocNavKeys { get; set; }

        bool WPHelp { get; set; }

        bool WarnBeforeSavingPrintingSendingMarkup { get; set; }
    }
}
