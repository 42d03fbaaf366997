// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Shapes : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Shape _Default(object Index);
        global::Microsoft.Office.Interop.Excel.Shape AddCallout(global::Microsoft.Office.Core.MsoCalloutType p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Excel.Shape AddCanvas(float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Excel.Shape AddConnector(global::Microsoft.Office.Core.MsoConnectorType p1, float BeginX, float BeginY, float EndX, float EndY);
        global::Microsoft.Office.Interop.Excel.Shape AddCurve(object SafeArrayOfPoints);
        global::Microsoft.Office.Interop.Excel.Shape AddDiagram(global::Microsoft.Office.Core.MsoDiagramType p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Excel.Shape AddFormControl(global::Microsoft.Office.Interop.Excel.XlFormControl p1, int Left, int Top, int Width, int Height);
        global::Microsoft.Office.Interop.Excel.Shape AddLabel(global::Microsoft.Office.Core.MsoTextOrientation p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Excel.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);
        global::Microsoft.Office.Interop.Excel.Shape AddOLEObject(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height);
        /// <summary>
        /// The two MsoTriState parameters are named p2 and p3 here, not by their interop names, so
        /// calls that name them do not compile.
        /// </summary>
        global::Microsoft.Office.Interop.Excel.Shape AddPicture(string Filename, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoTriState p3, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Excel.Shape AddPolyline(object SafeArrayOfPoints);
        global::Microsoft.Office.Interop.Excel.Shape AddShape(global::Microsoft.Office.Core.MsoAutoShapeType p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Excel.Shape AddTextbox(global::Microsoft.Office.Core.MsoTextOrientation p1, float Left, float Top, float Width, float Height);
        global::Microsoft.Office.Interop.Excel.Shape AddTextEffect(global::Microsoft.Office.Core.MsoPresetTextEffect p1, string Text, string FontName, float FontSize, global::Microsoft.Office.Core.MsoTriState p5, global::Microsoft.Office.Core.MsoTriState p6, float Left, float Top);
        global::Microsoft.Office.Interop.Excel.FreeformBuilder BuildFreeform(global::Microsoft.Office.Core.MsoEditingType p1, float X1, float Y1);
        /// <summary>
        /// Office's interop exposes this as the indexed property Range, which C# reads as
        /// Range[index]. Because this stub is a plain interface, only get_Range(index) compiles.
        /// </summary>
        global::Microsoft.Office.Interop.Excel.ShapeRange get_Range(object Index);
        global::Microsoft.Office.Interop.Excel.Shape Item(object Index);
        void SelectAll();
    }
}
