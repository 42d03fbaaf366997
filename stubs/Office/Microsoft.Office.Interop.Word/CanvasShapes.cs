// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface CanvasShapes : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Shape AddCallout(global::Microsoft.Office.Core.MsoCalloutType p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Word.Shape AddConnector(global::Microsoft.Office.Core.MsoConnectorType p1, float BeginX, float BeginY, float EndX, float EndY);
        global::Microsoft.Office.Interop.Word.Shape AddCurve(ref object SafeArrayOfPoints);
        global::Microsoft.Office.Interop.Word.Shape AddLabel(global::Microsoft.Office.Core.MsoTextOrientation p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Word.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);
        /// <summary>
        /// Every ref argument is required here. With the interop, the ref may be dropped and every
        /// argument after FileName omitted.
        /// </summary>
        global::Microsoft.Office.Interop.Word.Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height);
        global::Microsoft.Office.Interop.Word.Shape AddPolyline(ref object SafeArrayOfPoints);
        global::Microsoft.Office.Interop.Word.Shape AddShape(int Type, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Word.Shape AddTextbox(global::Microsoft.Office.Core.MsoTextOrientation p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Word.Shape AddTextEffect(global::Microsoft.Office.Core.MsoPresetTextEffect p1, string Text, string FontName, float FontSize, global::Microsoft.Office.Core.MsoTriState p5, global::Microsoft.Office.Core.MsoTriState p6, float Left, float Top);
        global::Microsoft.Office.Interop.Word.FreeformBuilder BuildFreeform(global::Microsoft.Office.Core.MsoEditingType p1, float X1, float Y1);
        global::Microsoft.Office.Interop.Word.Shape Item(ref object Index);
        global::Microsoft.Office.Interop.Word.ShapeRange Range(ref object Index);
        void SelectAll();
    }
}
