/*
 * Defines a set of shapes handled together; most of its members match Shape. It adds get_Item and
 * enumeration to reach each Shape, Align and Distribute to arrange them, and Group and Regroup,
 * which return one Shape. Shapes.Range and Shape.Ungroup return this type, and Duplicate returns a
 * new ShapeRange. It has no LinkFormat, OLEFormat or Script.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("D5910454-0C49-11d3-B5A9-006008B0E5F2")]
	public interface ShapeRange
	{
        #region Methods

        void Activate();
        /// <summary>
        /// RelativeTo is a plain int in both Align and Distribute.
        /// </summary>
        void Align(MsoAlignCmd Align, int RelativeTo);
        void Apply();
        void CanvasCropBottom(float Increment);
        void CanvasCropLeft(float Increment);
        void CanvasCropRight(float Increment);
        void CanvasCropTop(float Increment);
        Frame ConvertToFrame();
        InlineShape ConvertToInlineShape();
        void Delete();
        void Distribute(MsoDistributeCmd Distribute, int RelativeTo);
        ShapeRange Duplicate();
        bool Equals(object x);
        void Flip(MsoFlipCmd FlipCmd);
        /// <summary>
        /// The index is a ref object, so a variable must be passed; the call returns one Shape from
        /// the range.
        /// </summary>
        Shape get_Item(ref object Index);
        /// <summary>
        /// foreach over a ShapeRange yields object items that must be cast to Shape.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Group and Regroup each return a Shape, while Ungroup returns a ShapeRange.
        /// </summary>
        Shape Group();
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        object Parent { get; }
        void PickUp();
        Shape Regroup();
        void RerouteConnections();
        void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom Scale);
        void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom Scale);
        /// <summary>
        /// Takes the same by-ref Replace argument as Shape.Select.
        /// </summary>
        void Select(ref object Replace);
        void SetShapesDefaultProperties();
        ShapeRange Ungroup();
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
        /// <summary>
        /// Count is the one property here with no counterpart on Shape.
        /// </summary>
        int Count { get; }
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
        int LockAnchor { get; set; }
        MsoTriState LockAspectRatio { get; set; }
        string Name { get; set; }
        ShapeNodes Nodes { get; }
        Shape ParentGroup { get; }
        PictureFormat PictureFormat { get; }
        WdRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }
        float Rotation { get; set; }
        /// <summary>
        /// Set-only, like Shape.RTF.
        /// </summary>
        string RTF { set; }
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
