/*
 * Gathers email editing settings: a long run of AutoFormatAsYouType switches, several read-only
 * Style objects, access to EmailSignature, and theme, reply and comment-marking options. Every
 * AutoFormatAsYouType member is a plain bool with get and set, so each switch is read and written
 * on its own. ComposeStyle, ReplyStyle and PlainTextStyle have no setter, so a caller edits those
 * styles through the objects they return rather than by assigning new ones.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface EmailOptions
    {
        Application Application { get; }
        /// <summary>
        /// Each flag from here through AutoFormatAsYouTypeReplaceSymbols is its own bool property;
        /// nothing in these declarations ties one flag to another.
        /// </summary>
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
        Style ComposeStyle { get; }
        int Creator { get; }
        bool Dummy1 { get; }
        bool Dummy2 { get; }
        void Dummy3();
        EmailSignature EmailSignature { get; }
        bool EmbedSmartTag { get; set; }
        bool Equals(object x);
        int GetHashCode();
        WdEmailHTMLFidelity HTMLFidelity { get; set; }
        /// <summary>
        /// MarkComments is the bool switch and MarkCommentsWith the string that goes with it; each
        /// is set through its own property.
        /// </summary>
        bool MarkComments { get; set; }
        string MarkCommentsWith { get; set; }
        bool NewColorOnReply { get; set; }
        object Parent { get; }
        Style PlainTextStyle { get; }
        bool RelyOnCSS { get; set; }
        Style ReplyStyle { get; }
        bool TabIndentKey { get; set; }
        /// <summary>
        /// ThemeName is a settable string, while UseThemeStyle and UseThemeStyleOnReply are
        /// separate bool switches for new messages and replies.
        /// </summary>
        string ThemeName { get; set; }
        object UnderlyingCOMObject { get; }
        bool UseThemeStyle { get; set; }
        bool UseThemeStyleOnReply { get; set; }
    }
}
