// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface InlineShapes : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.InlineShape AddHorizontalLine(string FileName, ref object p2);
        global::Microsoft.Office.Interop.Word.InlineShape AddHorizontalLineStandard(ref object p1);
        global::Microsoft.Office.Interop.Word.InlineShape AddOLEControl(ref object ClassType, ref object p2);
        global::Microsoft.Office.Interop.Word.InlineShape AddOLEObject(ref object ClassType, ref object FileName, ref object LinkToFile, ref object DisplayAsIcon, ref object IconFileName, ref object IconIndex, ref object IconLabel, ref object p8);
        global::Microsoft.Office.Interop.Word.InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object p4);
        global::Microsoft.Office.Interop.Word.InlineShape AddPictureBullet(string FileName, ref object p2);
        global::Microsoft.Office.Interop.Word.InlineShape New(global::Microsoft.Office.Interop.Word.Range p1);
        global::Microsoft.Office.Interop.Word.InlineShape this[int Index] { get; }
    }
}
