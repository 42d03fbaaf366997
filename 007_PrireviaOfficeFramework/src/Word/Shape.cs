/*
 * Defines a single drawing object. It covers position, size, rotation, flips and stacking order,
 * plus format sub-objects for fill, line, shadow, 3-D, text frame, picture and wrapping, and it
 * converts to a Frame or an InlineShape. Shapes returns Shape from its Add methods and from
 * get_Item. Ungroup turns a shape into a ShapeRange, and ParentGroup returns a Shape, so the two
 * types lead to each other.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1A7-0E76-11d3-B5AA-006008B0E5F2")]
	public interface Shape
	{
        #region Methods

        void Activate();
        void Apply();
        void CanvasCropBottom(float Increment);
        void CanvasCropLeft(float Increment);
        void CanvasCropRight(float Increment);
        void CanvasCropTop(float Increment);
        Frame ConvertToFrame();
        InlineShape ConvertToInlineShape();
        void Delete();
        Shape Duplicate();
        bool Equals(object x);
        void Flip(MsoFlipCmd FlipCmd);
        int GetHashCode();
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        object Parent { get; }
        void PickUp();
        void RerouteConnections();
        /// <summary>
        /// ScaleHeight and ScaleWidth each take a Factor plus an MsoTriState and an MsoScaleFrom
        /// value; scaling both dimensions takes two calls.
        /// </summary>
        void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom Scale);
        void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom Scale);
        /// <summary>
        /// Replace is a ref object, so the caller must pass a variable that holds the value.
        /// </summary>
        void Select(ref object Replace);
        void SetShapesDefaultProperties();
        /// <summary>
        /// Returns a ShapeRange, the same type that Shapes.Range returns.
        /// </summary>
        ShapeRange Ungroup();
        /// <summary>
        /// ZOrder changes stacking order through a command, while ZOrderPosition can only be read.
        /// </summary>
        void ZOrder(MsoZOrderCmd ZOrderCmd);

        #endregion 

        #region Properties

        Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        Range Anchor { get; }
        Application Application { get; }
        MsoAutoShapeType AutoShapeType { get; set; }
        CalloutFormat Callout { get; }
        CanvasShapes CanvasItems { get; }
        MsoTriState Child { get; }
        int ConnectionSiteCount { get; }
        MsoTriState Connector { get; }
        ConnectorFormat ConnectorFormat { get; }
        int Creator { get; }
        IMsoDiagram Diagram { get; }
        DiagramNode DiagramNode { get; }
        FillFormat Fill { get; }
        GroupShapes GroupItems { get; }
        MsoTriState HasDiagram { get; }
        MsoTriState HasDiagramNode { get; }
        float Height { get; set; }
        MsoTriState HorizontalFlip { get; }
        Hyperlink Hyperlink { get; }
        int ID { get; }
        int LayoutInCell { get; set; }
        float Left { get; set; }
        LineFormat Line { get; }
        LinkFormat LinkFormat { get; }
        int LockAnchor { get; set; }
        MsoTriState LockAspectRatio { get; set; }
        string Name { get; set; }
        ShapeNodes Nodes { get; }
        OLEFormat OLEFormat { get; }
        Shape ParentGroup { get; }
        PictureFormat PictureFormat { get; }
        WdRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }
        float Rotation { get; set; }
        /// <summary>
        /// RTF has a setter only, so it can be assigned but not read back.
        /// </summary>
        string RTF { set; }
        Script Script { get; }
        ShadowFormat Shadow { get; }
        TextEffectFormat TextEffect { get; }
        TextFrame TextFrame { get; }
        ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        MsoShapeType Type { get; }
        object UnderlyingCOMObject { get; }
        MsoTriState VerticalFlip { get; }
        object Vertices { get; }
        MsoTriState Visible { get; set; }
        float Width { get; set; }
        WrapFormat WrapFormat { get; }
        int ZOrderPosition { get; }

        #endregion 
	}
	#endregion
}
