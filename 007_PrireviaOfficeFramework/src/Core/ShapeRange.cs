namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for ShapeRange interface
    /// </summary>
    public interface ShapeRange
    {
        object UnderlyingCOMObject { get; }

        Adjustments Adjustments { get; }

        void Align(MsoAlignCmd AlignCmd, MsoTriState RelativeTo);

        string AlternativeText { get; set; }

        object Application { get; }

        void Apply();

        MsoAutoShapeType AutoShapeType { get; set; }

        MsoBlackWhiteMode BlackWhiteMode { get; set; }

        CalloutFormat Callout { get; }

        /// <summary>
        /// Cropping uses four methods, one per edge, and each takes a float increment.
        /// </summary>
        void CanvasCropBottom(float Increment);

        void CanvasCropLeft(float Increment);

        void CanvasCropRight(float Increment);

        void CanvasCropTop(float Increment);

        CanvasShapes CanvasItems { get; }

        MsoTriState Child { get; }

        int ConnectionSiteCount { get; }

        MsoTriState Connector { get; }

        ConnectorFormat ConnectorFormat { get; }

        int Count { get; }

        int Creator { get; }

        void Delete();

        IMsoDiagram Diagram { get; }

        DiagramNode DiagramNode { get; }

        void Distribute(MsoDistributeCmd DistributeCmd, MsoTriState RelativeTo);

        /// <summary>
        /// Duplicate and Ungroup return a ShapeRange, while Group and Regroup return a single
        /// Shape.
        /// </summary>
        ShapeRange Duplicate();

        FillFormat Fill { get; }

        void Flip(MsoFlipCmd FlipCmd);

        System.Collections.IEnumerator GetEnumerator();

        Shape Group();

        GroupShapes GroupItems { get; }

        MsoTriState HasDiagram { get; }

        MsoTriState HasDiagramNode { get; }

        float Height { get; set; }

        MsoTriState HorizontalFlip { get; }

        int Id { get; }

        void IncrementLeft(float Increment);

        void IncrementRotation(float Increment);

        void IncrementTop(float Increment);

        Shape Item(object Index);

        float Left { get; set; }

        LineFormat Line { get; }

        MsoTriState LockAspectRatio { get; set; }

        string Name { get; set; }

        ShapeNodes Nodes { get; }

        object Parent { get; }

        Shape ParentGroup { get; }

        void PickUp();

        PictureFormat PictureFormat { get; }

        /// <summary>
        /// RTF is write-only, because the property has no getter.
        /// </summary>
        string RTF { set; }

        Shape Regroup();

        void RerouteConnections();

        float Rotation { get; set; }

        /// <summary>
        /// ScaleHeight and ScaleWidth take a factor, a tri-state RelativeToOriginalSize and an
        /// MsoScaleFrom anchor.
        /// </summary>
        void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale);

        void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale);

        Script Script { get; }

        /// <summary>
        /// Replace is typed as object, not bool.
        /// </summary>
        void Select(object Replace);

        void SetShapesDefaultProperties();

        ShadowFormat Shadow { get; }

        TextEffectFormat TextEffect { get; }

        TextFrame TextFrame { get; }

        ThreeDFormat ThreeD { get; }

        float Top { get; set; }

        MsoShapeType Type { get; }

        ShapeRange Ungroup();

        MsoTriState VerticalFlip { get; }

        /// <summary>
        /// Vertices is returned untyped, as object.
        /// </summary>
        object Vertices { get; }

        MsoTriState Visible { get; set; }

        float Width { get; set; }

        void ZOrder(MsoZOrderCmd ZOrderCmd);

        int ZOrderPosition { get; }
    }
}
