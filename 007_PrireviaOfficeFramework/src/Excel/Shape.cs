using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// General drawing shape on a sheet, covering position, size, rotation and flip, fill, line,
	/// shadow, 3-D and text formatting, and the cells underneath. Many flags use MsoTriState
	/// instead of bool, while Locked stays bool. Format sub-objects such as Callout,
	/// ConnectorFormat, ControlFormat, OLEFormat and PictureFormat hang off the shape, and
	/// GroupItems and ParentGroup link a group to its members.
	/// </summary>
	public interface Shape
	{
		Adjustments Adjustments { get; }
		string AlternativeText { get; set; }
		Application Application { get; }
		void Apply();
		Prirevia.Office.Framework.Core.MsoAutoShapeType AutoShapeType { get; set; }
		Prirevia.Office.Framework.Core.MsoBlackWhiteMode BlackWhiteMode { get; set; }
		Range BottomRightCell { get; }
		CalloutFormat Callout { get; }
		void CanvasCropBottom(float Increment);
		void CanvasCropLeft(float Increment);
		void CanvasCropRight(float Increment);
		void CanvasCropTop(float Increment);
		Prirevia.Office.Framework.Core.CanvasShapes CanvasItems { get; }
		Prirevia.Office.Framework.Core.MsoTriState Child { get; }
		int ConnectionSiteCount { get; }
		Prirevia.Office.Framework.Core.MsoTriState Connector { get; }
		ConnectorFormat ConnectorFormat { get; }
		ControlFormat ControlFormat { get; }
		void Copy();
		void CopyPicture(object Appearance, object Format);
		XlCreator Creator { get; }
		void Cut();
		void Delete();
		Diagram Diagram { get; }
		DiagramNode DiagramNode { get; }
		object DrawingObject { get; }
		Shape Duplicate();
		Boolean Equals(object x);
		FillFormat Fill { get; }
		void Flip(Prirevia.Office.Framework.Core.MsoFlipCmd FlipCmd);
		XlFormControl FormControlType { get; }
		int GetHashCode();
		GroupShapes GroupItems { get; }
		Prirevia.Office.Framework.Core.MsoTriState HasDiagram { get; }
		Prirevia.Office.Framework.Core.MsoTriState HasDiagramNode { get; }
		float Height { get; set; }
		/// <summary>
		/// HorizontalFlip and VerticalFlip have no setter, so code that needs a flipped shape goes
		/// through Flip with an MsoFlipCmd.
		/// </summary>
		Prirevia.Office.Framework.Core.MsoTriState HorizontalFlip { get; }
		Hyperlink Hyperlink { get; }
		int ID { get; }
		/// <summary>
		/// IncrementLeft, IncrementRotation and IncrementTop take a float step, alongside the
		/// settable float properties Left, Rotation and Top.
		/// </summary>
		void IncrementLeft(float Increment);
		void IncrementRotation(float Increment);
		void IncrementTop(float Increment);
		float Left { get; set; }
		LineFormat Line { get; }
		LinkFormat LinkFormat { get; }
		Prirevia.Office.Framework.Core.MsoTriState LockAspectRatio { get; set; }
		bool Locked { get; set; }
		string Name { get; set; }
		ShapeNodes Nodes { get; }
		OLEFormat OLEFormat { get; }
		string OnAction { get; set; }
		Shape ParentGroup { get; }
		void PickUp();
		PictureFormat PictureFormat { get; }
		XlPlacement Placement { get; set; }
		void RerouteConnections();
		float Rotation { get; set; }
		/// <summary>
		/// Factor is float and RelativeToOriginalSize is MsoTriState, while Scale is object;
		/// ScaleWidth takes the same three arguments.
		/// </summary>
		void ScaleHeight(float Factor, Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, object Scale);
		void ScaleWidth(float Factor, Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, object Scale);
		Prirevia.Office.Framework.Core.Script Script { get; }
		void Select(object Replace);
		void SetShapesDefaultProperties();
		ShadowFormat Shadow { get; }
		TextEffectFormat TextEffect { get; }
		TextFrame TextFrame { get; }
		ThreeDFormat ThreeD { get; }
		float Top { get; set; }
		Range TopLeftCell { get; }
		Prirevia.Office.Framework.Core.MsoShapeType Type { get; }
		object UnderlyingCOMObject { get; }
		ShapeRange Ungroup();
		Prirevia.Office.Framework.Core.MsoTriState VerticalFlip { get; }
		object Vertices { get; }
		Prirevia.Office.Framework.Core.MsoTriState Visible { get; set; }
		float Width { get; set; }
		/// <summary>
		/// Here ZOrder is a method taking an MsoZOrderCmd and ZOrderPosition is the read-only int;
		/// on Rectangle and ScrollBar, ZOrder is a read-only int property instead.
		/// </summary>
		void ZOrder(Prirevia.Office.Framework.Core.MsoZOrderCmd ZOrderCmd);
		int ZOrderPosition { get; }
	}
}
