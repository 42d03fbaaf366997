// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Shapes : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Shape AddCallout(object Type, float Left, float Top, float Width, float Height, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddCanvas(float Left, float Top, float Width, float Height, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddConnector(object Type, float BeginX, float BeginY, float EndX, float EndY);
        global::Microsoft.Office.Interop.Word.Shape AddCurve(ref object SafeArrayOfPoints, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddDiagram(object Type, float Left, float Top, float Width, float Height, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddLabel(object Orientation, float Left, float Top, float Width, float Height, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddOLEControl(ref object ClassType, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddOLEObject(ref object ClassType, ref object FileName, ref object LinkToFile, ref object DisplayAsIcon, ref object IconFileName, ref object IconIndex, ref object IconLabel, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object p8);
        global::Microsoft.Office.Interop.Word.Shape AddPolyline(ref object SafeArrayOfPoints, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddShape(int Type, float Left, float Top, float Width, float Height, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddTextbox(object Orientation, float Left, float Top, float Width, float Height, ref object Anchor);
        global::Microsoft.Office.Interop.Word.Shape AddTextEffect(object PresetTextEffect, string Text, string FontName, float FontSize, object FontBold, object FontItalic, float Left, float Top, ref object Anchor);
        global::Microsoft.Office.Interop.Word.FreeformBuilder BuildFreeform(object EditingType, float X1, float Y1);
        global::Microsoft.Office.Interop.Word.ShapeRange Range(ref object Index);
        void SelectAll();
    }
}
