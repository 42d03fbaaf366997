/*
 * Defines the collection that creates and reaches Shape objects. Each Add method builds one kind
 * of shape from its position, size or points and returns it as a Shape. BuildFreeform starts a
 * FreeformBuilder for a custom path. get_Item and enumeration return existing shapes, and Range
 * gathers chosen ones into a ShapeRange.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1A4-0E76-11d3-B5AA-006008B0E5F2")]
	public interface Shapes
	{
        #region Methods

        /// <summary>
        /// Every Add method except AddConnector takes a ref object Anchor, so the caller must pass
        /// a variable for it.
        /// </summary>
        Shape AddCallout(MsoCalloutType Type, float Left, float Top, float Width, float Height, ref object Anchor);
        Shape AddCanvas(float Left, float Top, float Width, float Height, ref object Anchor);
        Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY);
        Shape AddCurve(ref object SafeArrayOfPoints, ref object Anchor);
        Shape AddDiagram(MsoDiagramType Type, float Left, float Top, float Width, float Height, ref object Anchor);
        Shape AddLabel(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height, ref object Anchor);
        Shape AddLine(float BeginX, float BeginY, float EndX, float EndY, ref object Anchor);
        /// <summary>
        /// AddOLEControl passes its position and size as ref objects instead of floats.
        /// </summary>
        Shape AddOLEControl(ref object ClassType, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor);
        Shape AddOLEObject(ref object ClassType, ref object FileName, ref object LinkToFile, ref object DisplayAsIcon, ref object IconFileName, ref object IconIndex, ref object IconLabel, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor);
        /// <summary>
        /// FileName is a plain string passed by value; every other argument is a ref object.
        /// </summary>
        Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor);
        Shape AddPolyline(ref object SafeArrayOfPoints, ref object Anchor);
        /// <summary>
        /// Type is a plain int here, while AddCallout, AddConnector and AddDiagram take enum types.
        /// </summary>
        Shape AddShape(int Type, float Left, float Top, float Width, float Height, ref object Anchor);
        Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height, ref object Anchor);
        Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, MsoTriState FontBold, MsoTriState FontItalic, float Left, float Top, ref object Anchor);
        /// <summary>
        /// Returns a FreeformBuilder rather than a Shape, and takes no Anchor.
        /// </summary>
        FreeformBuilder BuildFreeform(MsoEditingType EditingType, float X1, float Y1);
        bool Equals(object x);
        Shape get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        /// <summary>
        /// Index is a ref object, and the result is a ShapeRange, not a single Shape.
        /// </summary>
        ShapeRange Range(ref object Index);
        void SelectAll();

        #endregion 

        #region Properties

        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
