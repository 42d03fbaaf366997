// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Shape
    {
        global::Microsoft.Office.Interop.PowerPoint.ActionSettings ActionSettings { get; }
        global::Microsoft.Office.Interop.PowerPoint.Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.AnimationSettings AnimationSettings { get; }
        object Application { get; }
        global::Microsoft.Office.Core.MsoAutoShapeType AutoShapeType { get; set; }
        global::Microsoft.Office.Core.MsoBlackWhiteMode BlackWhiteMode { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.CalloutFormat Callout { get; }
        global::Microsoft.Office.Interop.PowerPoint.CanvasShapes CanvasItems { get; }
        global::Microsoft.Office.Core.MsoTriState Child { get; }
        int ConnectionSiteCount { get; }
        global::Microsoft.Office.Core.MsoTriState Connector { get; }
        global::Microsoft.Office.Interop.PowerPoint.ConnectorFormat ConnectorFormat { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.PowerPoint.Diagram Diagram { get; }
        global::Microsoft.Office.Interop.PowerPoint.DiagramNode DiagramNode { get; }
        global::Microsoft.Office.Interop.PowerPoint.FillFormat Fill { get; }
        global::Microsoft.Office.Interop.PowerPoint.GroupShapes GroupItems { get; }
        global::Microsoft.Office.Core.MsoTriState HasDiagram { get; }
        global::Microsoft.Office.Core.MsoTriState HasDiagramNode { get; }
        global::Microsoft.Office.Core.MsoTriState HasTable { get; }
        global::Microsoft.Office.Core.MsoTriState HasTextFrame { get; }
        float Height { get; set; }
        global::Microsoft.Office.Core.MsoTriState HorizontalFlip { get; }
        int Id { get; }
        float Left { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.LineFormat Line { get; }
        global::Microsoft.Office.Interop.PowerPoint.LinkFormat LinkFormat { get; }
        global::Microsoft.Office.Core.MsoTriState LockAspectRatio { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpMediaType MediaType { get; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.ShapeNodes Nodes { get; }
        global::Microsoft.Office.Interop.PowerPoint.OLEFormat OLEFormat { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape ParentGroup { get; }
        global::Microsoft.Office.Interop.PowerPoint.PictureFormat PictureFormat { get; }
        global::Microsoft.Office.Interop.PowerPoint.PlaceholderFormat PlaceholderFormat { get; }
        float Rotation { get; set; }
        string RTF { set; }
        global::Microsoft.Office.Core.Script Script { get; }
        global::Microsoft.Office.Interop.PowerPoint.ShadowFormat Shadow { get; }
        global::Microsoft.Office.Interop.PowerPoint.SoundFormat SoundFormat { get; }
        global::Microsoft.Office.Interop.PowerPoint.Table Table { get; }
        global::Microsoft.Office.Interop.PowerPoint.Tags Tags { get; }
        global::Microsoft.Office.Interop.PowerPoint.TextEffectFormat TextEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.TextFrame TextFrame { get; }
        global::Microsoft.Office.Interop.PowerPoint.ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        global::Microsoft.Office.Core.MsoShapeType Type { get; }
        global::Microsoft.Office.Core.MsoTriState VerticalFlip { get; }
        object Vertices { get; }
        global::Microsoft.Office.Core.MsoTriState Visible { get; set; }
        float Width { get; set; }
        int ZOrderPosition { get; }
        void Apply();
        void CanvasCropBottom(float Increment);
        void CanvasCropLeft(float Increment);
        void CanvasCropRight(float Increment);
        void CanvasCropTop(float Increment);
        void Copy();
        void Cut();
        void Delete();
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange Duplicate();
        /// <summary>
        /// Office makes ScaleWidth, ScaleHeight and the export mode optional; here all are
        /// required.
        /// </summary>
        void Export(string PathName, global::Microsoft.Office.Interop.PowerPoint.PpShapeFormat p2, int ScaleWidth, int ScaleHeight, global::Microsoft.Office.Interop.PowerPoint.PpExportMode p5);
        void Flip(global::Microsoft.Office.Core.MsoFlipCmd p1);
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        void PickUp();
        void RerouteConnections();
        /// <summary>
        /// Office's third argument is optional, scaling from the top left; here it must be passed.
        /// </summary>
        void ScaleHeight(float Factor, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoScaleFrom p3);
        void ScaleWidth(float Factor, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoScaleFrom p3);
        /// <summary>
        /// Office makes Replace optional, defaulting to msoTrue; this stub requires it.
        /// </summary>
        void Select(global::Microsoft.Office.Core.MsoTriState p1);
        void SetShapesDefaultProperties();
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange Ungroup();
        void ZOrder(global::Microsoft.Office.Core.MsoZOrderCmd p1);
    }
}
