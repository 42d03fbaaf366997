// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Pane
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool BrowseToWindow { get; set; }
        int BrowseWidth { get; }
        int Creator { get; }
        bool DisplayRulers { get; set; }
        bool DisplayVerticalRuler { get; set; }
        global::Microsoft.Office.Interop.Word.Document Document { get; }
        global::Microsoft.Office.Interop.Word.Frameset Frameset { get; }
        int HorizontalPercentScrolled { get; set; }
        int Index { get; }
        int MinimumFontSize { get; set; }
        global::Microsoft.Office.Interop.Word.Pane Next { get; }
        global::Microsoft.Office.Interop.Word.Pages Pages { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Pane Previous { get; }
        global::Microsoft.Office.Interop.Word.Selection Selection { get; }
        int VerticalPercentScrolled { get; set; }
        global::Microsoft.Office.Interop.Word.View View { get; }
        global::Microsoft.Office.Interop.Word.Zooms Zooms { get; }
        void Activate();
        void AutoScroll(int Velocity);
        void Close();
        /// <summary>
        /// All four ref arguments are required here; Word's interop marks them optional.
        /// </summary>
        void LargeScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft);
        void NewFrameset();
        void PageScroll(ref object Down, ref object Up);
        void SmallScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft);
        void TOCInFrameset();
    }
}
