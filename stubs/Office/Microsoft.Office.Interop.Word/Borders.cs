// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Borders : global::System.Collections.IEnumerable
    {
        bool AlwaysInFront { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdBorderDistanceFrom DistanceFrom { get; set; }
        int DistanceFromBottom { get; set; }
        int DistanceFromLeft { get; set; }
        int DistanceFromRight { get; set; }
        int DistanceFromTop { get; set; }
        int Enable { get; set; }
        bool EnableFirstPageInSection { get; set; }
        bool EnableOtherPagesInSection { get; set; }
        bool HasHorizontal { get; }
        bool HasVertical { get; }
        global::Microsoft.Office.Interop.Word.WdColor InsideColor { get; set; }
        global::Microsoft.Office.Interop.Word.WdColorIndex InsideColorIndex { get; set; }
        global::Microsoft.Office.Interop.Word.WdLineStyle InsideLineStyle { get; set; }
        global::Microsoft.Office.Interop.Word.WdLineWidth InsideLineWidth { get; set; }
        bool JoinBorders { get; set; }
        global::Microsoft.Office.Interop.Word.WdColor OutsideColor { get; set; }
        global::Microsoft.Office.Interop.Word.WdColorIndex OutsideColorIndex { get; set; }
        global::Microsoft.Office.Interop.Word.WdLineStyle OutsideLineStyle { get; set; }
        global::Microsoft.Office.Interop.Word.WdLineWidth OutsideLineWidth { get; set; }
        object Parent { get; }
        bool Shadow { get; set; }
        bool SurroundFooter { get; set; }
        bool SurroundHeader { get; set; }
        void ApplyPageBordersToAllSections();
        global::Microsoft.Office.Interop.Word.Border this[global::Microsoft.Office.Interop.Word.WdBorderType p1] { get; }
    }
}
