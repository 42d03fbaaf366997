// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface EmailOptions
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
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
        global::Microsoft.Office.Interop.Word.Style ComposeStyle { get; }
        int Creator { get; }
        bool Dummy1 { get; }
        bool Dummy2 { get; }
        global::Microsoft.Office.Interop.Word.EmailSignature EmailSignature { get; }
        bool EmbedSmartTag { get; set; }
        global::Microsoft.Office.Interop.Word.WdEmailHTMLFidelity HTMLFidelity { get; set; }
        bool MarkComments { get; set; }
        string MarkCommentsWith { get; set; }
        bool NewColorOnReply { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Style PlainTextStyle { get; }
        bool RelyOnCSS { get; set; }
        global::Microsoft.Office.Interop.Word.Style ReplyStyle { get; }
        bool TabIndentKey { get; set; }
        string ThemeName { get; set; }
        bool UseThemeStyle { get; set; }
        bool UseThemeStyleOnReply { get; set; }
        void Dummy3();
    }
}
