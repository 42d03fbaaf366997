// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Without the ComImport and Guid attributes of Word's interop interface, this stub is an
    /// ordinary managed interface.
    /// </summary>
    public interface TablesOfContents : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdTocFormat Format { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.TableOfContents Add(global::Microsoft.Office.Interop.Word.Range p1, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles, ref object UseHyperlinks, ref object HidePageNumbersInWeb, ref object UseOutlineLevels);
        global::Microsoft.Office.Interop.Word.TableOfContents Add2000(global::Microsoft.Office.Interop.Word.Range p1, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles, ref object UseHyperlinks, ref object HidePageNumbersInWeb);
        global::Microsoft.Office.Interop.Word.TableOfContents AddOld(global::Microsoft.Office.Interop.Word.Range p1, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles);
        global::Microsoft.Office.Interop.Word.Field MarkEntry(global::Microsoft.Office.Interop.Word.Range p1, ref object Entry, ref object EntryAutoText, ref object TableID, ref object Level);
        global::Microsoft.Office.Interop.Word.TableOfContents this[int Index] { get; }
    }
}
