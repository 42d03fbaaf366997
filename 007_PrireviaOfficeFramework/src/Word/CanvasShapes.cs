using System.Collections;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	
	// A CanvasShapes collection that represents all the shapes on the specified
	// canvas.
	public interface CanvasShapes
	{
		// Adds a callout to the collection.  Returns a Shape object that represents the new callout.
		//
		// Arguments: [in] A constant that specifies the type of callout to be added.  This can be one
		//		of the MsoCalloutType constants. [in] Distance from the left edge of the document
		//		window to the left edge of the bounding box defining the callout's area.  Single.
		//		[in] Distance from the upper-left corner of the document window to the top edge of
		//		the bounding box defining the callout's area.  Single.  [in] Width of the bounding
		//		box defining the callout's area.  Single.  [in] Height of the bounding box defining
		//		the callout's area.  Single.
		Shape AddCallout(
			MsoCalloutType Type,
			float Left,
			float Top,
			float Width,
			float Height
			);

		// Adds a connector to the shapes collection.  Returns a Shape object that
		// represents the new connector.  A connector has connector and endpoints.  If a
		// connector is attached to a shape, and the shape is moved, the connections of
		// the connector and its endpoints are maintained.

		
		// Arguments: 
		// [in] A constant that specifies the type of connector to be added.
		//		This can be any one of the following MsoConnectorType
		//		constants:
		//		msoConnectorCurve
		//		msoConnectorElbow
		//		msoConnectorStraight
		// [in] The x-coordinate of the beginning of the connector.  Single.
		// [in] The y-coordinate of the beginning of the connector.  Single.
		// [in] The x-coordinate of the end of the connector.  Single.
		// [in] The y-coordinate of the end of the connector.  Single.
		Shape AddConnector(
			MsoConnectorType Type,
			float BeginX,
			float BeginY,
			float EndX,
			float EndY
			);

		// Adds a curve to the shapes collection, given a safearray of x- and
		// y-coordinates.  Returns a Shape object that represents the new curve.

		// Arguments: 
		// SafeArrayOfPoints (Optional)
		// [in] Array of x- and y-coordinates for the points defining the curve.
		//      If you don't set this argument when using the AddCurve method, you
		//      can use the Nodes property subsequently to define the vertices of the
		//      curve.
		Shape AddCurve(
			ref object SafeArrayOfPoints
			);

		// Adds a label to the shapes collection.  Returns a Shape object that represents
		// the new label.

		// Arguments: 
		// [in] Text-flow orientation for the label.  This can be one of the MsoTextOrientation constants.
		// [in] Distance from the left edge of the document window to the left edge of the
        //      bounding box defining the label's area.  Single.  Required parameter.
		// [in] Distance from the upper-left corner of the document window to the top
        //      edge of the bounding box defining the label's area.  Single.  Required parameter.
		// [in] Width of the bounding box defining the label's area.  Single.  Required
		// parameter.
		// [in] Height of the bounding box defining the label's area.  Single.  Required
		//      parameter.
		Shape AddLabel(
			MsoTextOrientation Orientation,
			float Left,
			float Top,
			float Width,
			float Height
			);

		// Adds a line to the shapes collection.  Returns a Shape object that represents
		// the new line.

		// Arguments: 
		// [in] Distance from the left edge of the document window to the start of the line.  Single.
		// [in] Distance from the upper-left corner of the document window to the start of the line.  Single.
		// [in] Distance from the left edge of the document window to the end of the line.  Single.
		// [in] Distance from the upper-left corner of the document window to the end of the line.  Single.
		Shape AddLine(
			float BeginX,
			float BeginY,
			float EndX,
			float EndY
			);
		    
		// Adds a picture to the collection of shapes.  Returns a Shape object that
		// represents the new picture.

		// Argument: 
		// [in] The file name of the picture to be added.  String; required parameter
		// [in, optional] True to link the picture to the file from which it was created.
		// [in, optional] True to save the linked picture with the document.
		// [in, optional] Position of the left edge of the picture.
		// [in, optional] Position of the top edge of the picture.
		// [in, optional] Width of the picture.
		// [in, optional] Height of the picture.
		Shape AddPicture(
			string FileName,
			ref object LinkToFile,
			ref object SaveWithDocument,
			ref object Left,
			ref object Top,
			ref object Width,
			ref object Height
			);

		// Adds a polyline to the shapes collection, given a safearray of x- and
		// y-coordinates.  Returns a Shape object that represents the new polyline.

		// Arguments: 
		// SafeArrayOfPoints (Optional)
		// [in] Array of x- and y-coordinates for the points defining the polyline.
		//      If you don't set this argument when using the AddPolyline method, you
		//      can use the Nodes property subsequently to define the vertices of the
		//      polyline.
		Shape AddPolyline(
			ref object SafeArrayOfPoints
			);

		// Adds a built-in shape to the collection.  Returns a Shape object that
		// represents the new shape.
		// Arguments: 
		// [in] A constant that specifies a type of built-in shape.  This can be
		//		any one of the MsoAutoShapeType constants.
		// [in] Distance from the left edge of the document window to the left
		// edge of the bounding box defining the shape's area.  Single.
		// [in] Distance from the upper-left corner of the document window to the top
		// edge of the bounding box defining the shape's area.  Single.
		// [in] Width of the bounding box defining the shape's area.  Single.
		// [in] Height of the bounding box defining the shape's area.  Single.
		Shape AddShape(
			int Type,
			float Left,
			float Top,
			float Width,
			float Height
			);
		    
		// Adds a text box to the shapes collection.  Returns a Shape object that
		// represents the new text box.
		// Arguments: 
		// [in] Text-flow orientation for the text box.  This can be one of the
		// MsoTextOrientation constants.
		// [in] Distance from the left edge of the document window to the left
		// edge of the bounding box defining the text box's area.  Single.
		// [in] Distance from the upper-left corner of the document window
		// to the top edge of the bounding box defining the text box's area.  Single.
		// [in] Width of the bounding box defining the text box's area.  Single.
		// [in] Height of the bounding box defining the text box's area.  Single.
		Shape AddTextbox(
			MsoTextOrientation Orientation,
			float Left,
			float Top,
			float Width,
			float Height
			);

		// Adds text with formatting to a shapes collection.  Returns a Shape object that
		// represents the text effect shape.
		// Arguments: 
		// [in] Preset text effect to be added.  This can be one of the
		// MsoPresetTextEffect constants.
		// [in] Text for the WordArt object (required).  String
		// [in] Font name to be used for the WordArt.  String; required parameter. 
		// [in] Font size in points.  Single.
		// [in] msoTrue to format the text with a bold font.  MsoTriState.
		// [in] msoTrue to format the text with an italic font.  MsoTriState.
		// [in] Distance from the left edge of the document window to the left edge
		//      of the bounding box defining the WordArt area.  Single.
		// [in] Distance from the upper-left corner of the document window to the top edge
		//      of the bounding box defining the WordArt area.  Single.
		Shape AddTextEffect(
			MsoPresetTextEffect PresetTextEffect,
			string Text,
			string FontName,
			float FontSize,
			MsoTriState FontBold,
			MsoTriState FontItalic,
			float Left,
			float Top
			);

		// Returns the Application object within which the CanvasShapes object resides.
		Application Application { get; }

		// Returns a FreeformBuilder object used to build freeform shapes.
		FreeformBuilder BuildFreeform(
			MsoEditingType EditingType,
			float X1,
			float Y1
			);

		// Returns the number of members in the specified collection.  Read-only Long.
		int Count { get; }
		
		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		/// <summary>
		/// Declared so callers holding only the interface can compare collections. The inherited
		/// object.Equals is reference equality, so two CanvasShapes wrappers obtained separately
		/// compare unequal unless the implementation overrides it.
		/// </summary>
		bool Equals(object x);

		// A Shape object that represents the shape with the specified name or
		// index number.
		// NOTE: The numeric argument, Index, must be an integer.
		Shape get_Item(
			ref object Index
			);

		/// <summary>
		/// foreach works through this method even though the interface does not extend IEnumerable.
		/// Each element comes back typed as object and needs a cast to Shape. Adding or removing
		/// shapes while enumerating changes Count, so collect the shapes first when the loop itself
		/// edits the canvas.
		/// </summary>
		IEnumerator GetEnumerator();
		/// <summary>
		/// Must agree with Equals: equal objects need equal hash codes, or hash-based collections
		/// keyed on these objects lose lookups.
		/// </summary>
		int GetHashCode();

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface.
		object Parent { get; }

		// Returns a ShapeRange collection that represents a subset of the shapes on
		// the canvas, specified by name or index.
		// To return a single shape, use Shapes(index), where index is
		// the number or name of the object.
		ShapeRange Range(
			ref object Index
			);

		// Selects all shapes on the specified canvas.  After the shapes are
		// selected, you can use the ShapeRange collection to manipulate the selection.
		void SelectAll();

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
