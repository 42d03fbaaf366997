/*
 * Declares the collection contract for the shapes on a sheet. The Add methods create an item and
 * return a Shape. Item and _Default read a single entry, and get_Range returns a ShapeRange for an
 * object-typed Index instead of a single Shape. BuildFreeform returns a FreeformBuilder rather
 * than a Shape; it starts from an editing type and a first point X1, Y1.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Shapes
    {
        Shape _Default(object Index);

        Shape AddCallout(Cog.MsoCalloutType Type, float Left, float Top, float Width, float Height);

        Shape AddCanvas(float Left, float Top, float Width, float Height);

        Shape AddConnector(Cog.MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY);

        /// <summary>
        /// AddCurve and AddPolyline take their points as one object named SafeArrayOfPoints instead
        /// of typed coordinates, so the layout of the points is not checked when the code compiles.
        /// </summary>
        Shape AddCurve(object SafeArrayOfPoints);

        Shape AddDiagram(Cog.MsoDiagramType Type, float Left, float Top, float Width, float Height);

        /// <summary>
        /// AddFormControl is the only Add method here whose geometry is int. AddOLEObject takes
        /// every argument as object. The other Add methods that take a position use float.
        /// </summary>
        Shape AddFormControl(XlFormControl Type, int Left, int Top, int Width, int Height);

        Shape AddLabel(Cog.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);

        Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);

        /// <summary>
        /// All eleven AddOLEObject parameters are object-typed, including Left, Top, Width and
        /// Height.
        /// </summary>
        Shape AddOLEObject(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height);

        /// <summary>
        /// AddPicture takes the file name as a string, and LinkToFile and SaveWithDocument as
        /// tri-states from the Cog alias.
        /// </summary>
        Shape AddPicture(string Filename, Cog.MsoTriState LinkToFile, Cog.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height);

        Shape AddPolyline(object SafeArrayOfPoints);

        Shape AddShape(Cog.MsoAutoShapeType Type, float Left, float Top, float Width, float Height);

        Shape AddTextbox(Cog.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);

        Shape AddTextEffect(Cog.MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, Cog.MsoTriState FontBold, Cog.MsoTriState FontItalic, float Left, float Top);

        Application Application { get; }

        FreeformBuilder BuildFreeform(Cog.MsoEditingType EditingType, float X1, float Y1);

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        ShapeRange get_Range(object Index);

        IEnumerator GetEnumerator();

        int GetHashCode();

        Shape Item(object Index);

        void SelectAll();

        object UnderlyingCOMObject { get; }
    }
}
