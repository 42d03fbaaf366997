// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Frameset : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int ChildFramesetCount { get; }
        int Creator { get; }
        string FrameDefaultURL { get; set; }
        bool FrameDisplayBorders { get; set; }
        bool FrameLinkToFile { get; set; }
        string FrameName { get; set; }
        bool FrameResizable { get; set; }
        global::Microsoft.Office.Interop.Word.WdScrollbarType FrameScrollbarType { get; set; }
        global::Microsoft.Office.Interop.Word.WdColor FramesetBorderColor { get; set; }
        float FramesetBorderWidth { get; set; }
        int Height { get; set; }
        global::Microsoft.Office.Interop.Word.WdFramesetSizeType HeightType { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Frameset ParentFrameset { get; }
        global::Microsoft.Office.Interop.Word.WdFramesetType Type { get; }
        int Width { get; set; }
        global::Microsoft.Office.Interop.Word.WdFramesetSizeType WidthType { get; set; }
        global::Microsoft.Office.Interop.Word.Frameset AddNewFrame(global::Microsoft.Office.Interop.Word.WdFramesetNewFrameLocation p1);
        void Delete();
        global::Microsoft.Office.Interop.Word.Frameset get_ChildFramesetItem(int Index);
    }
}
