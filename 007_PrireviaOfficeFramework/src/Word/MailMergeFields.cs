namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for MailMergeFields interface
    /// </summary>
    public interface MailMergeFields
    {
        object UnderlyingCOMObject { get; }

        MailMergeField Add(Range Range, string Name);

        MailMergeField AddAsk(Range Range, string Name, ref object Prompt, ref object DefaultAskText, ref object AskOnce);

        MailMergeField AddFillIn(Range Range, ref object Prompt, ref object DefaultFillInText, ref object AskOnce);

        /// <summary>
        /// Range, MergeField and Comparison are typed and required; only the ref object arguments
        /// accept Type.Missing.
        /// </summary>
        MailMergeField AddIf(Range Range, string MergeField, WdMailMergeComparison Comparison, ref object CompareTo, ref object TrueAutoText, ref object TrueText, ref object FalseAutoText, ref object FalseText);

        MailMergeField AddMergeRec(Range Range);

        MailMergeField AddMergeSeq(Range Range);

        MailMergeField AddNext(Range Range);

        MailMergeField AddNextIf(Range Range, string MergeField, WdMailMergeComparison Comparison, ref object CompareTo);

        MailMergeField AddSet(Range Range, string Name, ref object ValueText, ref object ValueAutoText);

        MailMergeField AddSkipIf(Range Range, string MergeField, WdMailMergeComparison Comparison, ref object CompareTo);

        Application Application { get; }

        int Count { get; }

        int Creator { get; }

        /// <summary>
        /// The enumerator is non-generic, so foreach yields object and each item needs a cast.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();

        object Parent { get; }

        /// <summary>
        /// Office collections start at 1, so valid indexes run from 1 to Count.
        /// </summary>
        MailMergeField this[int Index] { get; }
    }
}
