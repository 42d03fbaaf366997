// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface CanvasShapes : global::System.Collections.IEnumerable
    {
        object Application { get; }
        global::Microsoft.Office.Core.Shape Background { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.Shape AddCallout(object Type, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Core.Shape AddConnector(object Type, float BeginX, float BeginY, float EndX, float EndY);
        global::Microsoft.Office.Core.Shape AddCurve(object SafeArrayOfPoints);
        global::Microsoft.Office.Core.Shape AddLabel(object Orientation, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Core.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);
        /// <summary>
        /// LinkToFile and SaveWithDocument must be passed here, though Office's interop lets
        /// callers omit them.
        /// </summary>
        global::Microsoft.Office.Core.Shape AddPicture(string FileName, object LinkToFile, object SaveWithDocument, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Core.Shape AddPolyline(object SafeArrayOfPoints);
        global::Microsoft.Office.Core.Shape AddShape(object Type, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Core.Shape AddTextbox(object Orientation, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Core.Shape AddTextEffect(object PresetTextEffect, string Text, string FontName, float FontSize, object FontBold, object FontItalic, float Left, float Top);
        global::Microsoft.Office.Core.FreeformBuilder BuildFreeform(object EditingType, float X1, float Y1);
        global::Microsoft.Office.Core.Shape Item(object Index);
        global::Microsoft.Office.Core.ShapeRange Range(object Index);
        void SelectAll();
    }
}
