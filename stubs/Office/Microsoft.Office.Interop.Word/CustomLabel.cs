// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface CustomLabel
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        bool DotMatrix { get; }
        float Height { get; set; }
        float HorizontalPitch { get; set; }
        int Index { get; }
        string Name { get; set; }
        int NumberAcross { get; set; }
        int NumberDown { get; set; }
        global::Microsoft.Office.Interop.Word.WdCustomLabelPageSize PageSize { get; set; }
        object Parent { get; }
        float SideMargin { get; set; }
        float TopMargin { get; set; }
        bool Valid { get; }
        float VerticalPitch { get; set; }
        float Width { get; set; }
        void Delete();
    }
}
