namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for AutoCorrect interface
    /// </summary>
    public interface AutoCorrect
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// AddReplacement and DeleteReplacement return object rather than void, and both are keyed
        /// by the What string.
        /// </summary>
        object AddReplacement(string What, string Replacement);

        Application Application { get; }

        bool AutoExpandListRange { get; set; }

        bool CapitalizeNamesOfDays { get; set; }

        bool CorrectCapsLock { get; set; }

        bool CorrectSentenceCap { get; set; }

        XlCreator Creator { get; }

        object DeleteReplacement(string What);

        bool DisplayAutoCorrectOptions { get; set; }

        bool ReplaceText { get; set; }

        bool TwoInitialCapitals { get; set; }
    }
}
