// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideRange
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange Background { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorScheme ColorScheme { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Comments Comments { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.PowerPoint.Design Design { get; set; }
        global::Microsoft.Office.Core.MsoTriState DisplayMasterShapes { get; set; }
        global::Microsoft.Office.Core.MsoTriState FollowMasterBackground { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.HeadersFooters HeadersFooters { get; }
        global::Microsoft.Office.Interop.PowerPoint.Hyperlinks Hyperlinks { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpSlideLayout Layout { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Master Master { get; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.SlideRange NotesPage { get; }
        object Parent { get; }
        int PrintSteps { get; }
        global::Microsoft.Office.Core.Scripts Scripts { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shapes Shapes { get; }
        int SlideID { get; }
        int SlideIndex { get; }
        int SlideNumber { get; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowTransition SlideShowTransition { get; }
        global::Microsoft.Office.Interop.PowerPoint.Tags Tags { get; }
        global::Microsoft.Office.Interop.PowerPoint.TimeLine TimeLine { get; }
        void ApplyTemplate(string FileName);
        void Copy();
        void Cut();
        void Delete();
        global::Microsoft.Office.Interop.PowerPoint.SlideRange Duplicate();
        void Export(string FileName, string FilterName, int ScaleWidth, int ScaleHeight);
        /// <summary>
        /// Unlike the interop, SlideRange does not extend IEnumerable here, so foreach binds to
        /// this method and IEnumerable parameters need a cast.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();
        void MoveTo(int toPos);
        void Select();
        global::Microsoft.Office.Interop.PowerPoint.Slide this[object Index] { get; }
    }
}
