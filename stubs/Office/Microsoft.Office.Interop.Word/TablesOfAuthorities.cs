// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TablesOfAuthorities : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdToaFormat Format { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.TableOfAuthorities Add(global::Microsoft.Office.Interop.Word.Range p1, ref object Category, ref object Bookmark, ref object Passim, ref object KeepEntryFormatting, ref object Separator, ref object IncludeSequenceName, ref object EntrySeparator, ref object PageRangeSeparator, ref object IncludeCategoryHeader, ref object PageNumberSeparator);
        void MarkAllCitations(string ShortCitation, ref object LongCitation, ref object LongCitationAutoText, ref object Category);
        global::Microsoft.Office.Interop.Word.Field MarkCitation(global::Microsoft.Office.Interop.Word.Range p1, string ShortCitation, ref object LongCitation, ref object LongCitationAutoText, ref object Category);
        void NextCitation(string ShortCitation);
        global::Microsoft.Office.Interop.Word.TableOfAuthorities this[int Index] { get; }
    }
}
