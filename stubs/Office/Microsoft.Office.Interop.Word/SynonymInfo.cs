// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface SynonymInfo
    {
        object AntonymList { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        bool Found { get; }
        int MeaningCount { get; }
        object MeaningList { get; }
        object Parent { get; }
        object PartOfSpeechList { get; }
        object RelatedExpressionList { get; }
        object RelatedWordList { get; }
        string Word { get; }
        object get_SynonymList(ref object Meaning);
    }
}
