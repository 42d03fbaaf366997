namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for List interface
    /// </summary>
    public interface List
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        /// <summary>
        /// ContinuePreviousList and DefaultListBehavior are ref options.
        /// </summary>
        void ApplyListTemplate(ListTemplate ListTemplate, ref object ContinuePreviousList, ref object DefaultListBehavior);

        /// <summary>
        /// Same as ApplyListTemplate but without DefaultListBehavior.
        /// </summary>
        void ApplyListTemplateOld(ListTemplate ListTemplate, ref object ContinuePreviousList);

        /// <summary>
        /// Check this before applying a template with ContinuePreviousList set.
        /// </summary>
        WdContinue CanContinuePreviousList(ListTemplate ListTemplate);

        void ConvertNumbersToText(ref object NumberType);

        /// <summary>
        /// NumberType and Level are both ref and must be variables.
        /// </summary>
        int CountNumberedItems(ref object NumberType, ref object Level);

        int Creator { get; }

        ListParagraphs ListParagraphs { get; }

        object Parent { get; }

        Range Range { get; }

        void RemoveNumbers(ref object NumberType);

        bool SingleListTemplate { get; }

        string StyleName { get; }
    }
}
