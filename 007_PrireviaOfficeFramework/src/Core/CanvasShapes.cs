namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CanvasShapes interface
    /// </summary>
    public interface CanvasShapes
    {
        /// <summary>
        /// The wrapped Office COM object.
        /// </summary>
        object UnderlyingCOMObject { get; }

        Shape AddCallout(MsoCalloutType Type, float Left, float Top, float Width, float Height);

        Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY);

        Shape AddCurve(object SafeArrayOfPoints);

        Shape AddLabel(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);

        Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);

        Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height);

        Shape AddPolyline(object SafeArrayOfPoints);

        Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height);

        Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, MsoTriState FontBold, MsoTriState FontItalic, float Left, float Top);

        Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);

        object Application { get; }

        Shape Background { get; }

        FreeformBuilder BuildFreeform(MsoEditingType EditingType, float X1, float Y1);

        int Count { get; }

        int Creator { get; }

        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Index is object because the COM member accepts either a position or a name.
        /// </summary>
        Shape Item(object Index);

        object Parent { get; }

        /// <summary>
        /// Index takes a position, a name or an array of them, hence object.
        /// </summary>
        ShapeRange Range(object Index);

        void SelectAll();
    }
}
