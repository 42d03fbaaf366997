// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Shapes : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoTriState HasTitle { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Placeholders Placeholders { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape Title { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape AddCallout(global::Microsoft.Office.Core.MsoCalloutType p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddCanvas(float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddComment(float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddConnector(global::Microsoft.Office.Core.MsoConnectorType p1, float BeginX, float BeginY, float EndX, float EndY);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddCurve(object SafeArrayOfPoints);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddDiagram(global::Microsoft.Office.Core.MsoDiagramType p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddLabel(global::Microsoft.Office.Core.MsoTextOrientation p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddMediaObject(string FileName, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddOLEObject(float Left, float Top, float Width, float Height, string ClassName, string FileName, global::Microsoft.Office.Core.MsoTriState p7, string IconFileName, int IconIndex, string IconLabel, global::Microsoft.Office.Core.MsoTriState p11);
        /// <summary>
        /// No argument is optional here: the interop's AddPicture lets Width and Height default to
        /// -1, which keeps the picture's own size. Enum arguments are named p2 and p3, so named
        /// arguments such as LinkToFile fail to compile.
        /// </summary>
        global::Microsoft.Office.Interop.PowerPoint.Shape AddPicture(string FileName, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoTriState p3, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddPlaceholder(global::Microsoft.Office.Interop.PowerPoint.PpPlaceholderType p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddPolyline(object SafeArrayOfPoints);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddShape(global::Microsoft.Office.Core.MsoAutoShapeType p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddTable(int NumRows, int NumColumns, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddTextbox(global::Microsoft.Office.Core.MsoTextOrientation p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddTextEffect(global::Microsoft.Office.Core.MsoPresetTextEffect p1, string Text, string FontName, float FontSize, global::Microsoft.Office.Core.MsoTriState p5, global::Microsoft.Office.Core.MsoTriState p6, float Left, float Top);
        global::Microsoft.Office.Interop.PowerPoint.Shape AddTitle();
        global::Microsoft.Office.Interop.PowerPoint.FreeformBuilder BuildFreeform(global::Microsoft.Office.Core.MsoEditingType p1, float X1, float Y1);
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange Paste();
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange PasteSpecial(global::Microsoft.Office.Interop.PowerPoint.PpPasteDataType p1, global::Microsoft.Office.Core.MsoTriState p2, string IconFileName, int IconIndex, string IconLabel, global::Microsoft.Office.Core.MsoTriState p6);
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange Range(object Index);
        void SelectAll();
        global::Microsoft.Office.Interop.PowerPoint.Shape this[object Index] { get; }
    }
}
