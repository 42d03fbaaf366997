/*
 * A shape collection for a canvas. It is indexed by an untyped object, uses Range to pick several
 * shapes at once, and has SelectAll. A family of Add methods each returns a Shape, most of them
 * built from Left, Top, Width and Height floats. BuildFreeform instead returns a FreeformBuilder
 * started at X1, Y1.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.PowerPoint;
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface CanvasShapes
	{
		Shape this[object Index]
		{
			get;
		}

		object Application
		{
			get;
		}

		Shape Background
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		Shape AddCallout(MsoCalloutType Type, float Left, float Top, float Width, float Height);

		/// <summary>
		/// AddConnector and AddLine take begin and end coordinates instead of a bounding box.
		/// </summary>
		Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY);

		/// <summary>
		/// AddCurve and AddPolyline take their points as a single object, so the form of the array
		/// is checked only at run time, not by the compiler.
		/// </summary>
		Shape AddCurve(object SafeArrayOfPoints);

		Shape AddLabel(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);

		Shape AddLine(float BeginX, float BeginY, float EndX, float EndY);

		Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height);

		Shape AddPolyline(object SafeArrayOfPoints);

		Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height);

		Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height);

		Shape AddTextEffect(MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, MsoTriState FontBold, MsoTriState FontItalic, float Left, float Top);

		FreeformBuilder BuildFreeform(MsoEditingType EditingType, float X1, float Y1);

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();

		ShapeRange Range(object Index);

		void SelectAll();
	}
}
