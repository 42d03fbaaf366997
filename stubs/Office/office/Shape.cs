// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface Shape
    {
        global::Microsoft.Office.Core.Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        object Application { get; }
        global::Microsoft.Office.Core.MsoAutoShapeType AutoShapeType { get; set; }
        global::Microsoft.Office.Core.MsoBlackWhiteMode BlackWhiteMode { get; set; }
        global::Microsoft.Office.Core.CalloutFormat Callout { get; }
        global::Microsoft.Office.Core.CanvasShapes CanvasItems { get; }
        global::Microsoft.Office.Core.MsoTriState Child { get; }
        int ConnectionSiteCount { get; }
        global::Microsoft.Office.Core.MsoTriState Connector { get; }
        global::Microsoft.Office.Core.ConnectorFormat ConnectorFormat { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.IMsoDiagram Diagram { get; }
        global::Microsoft.Office.Core.DiagramNode DiagramNode { get; }
        global::Microsoft.Office.Core.FillFormat Fill { get; }
        global::Microsoft.Office.Core.GroupShapes GroupItems { get; }
        global::Microsoft.Office.Core.MsoTriState HasDiagram { get; }
        global::Microsoft.Office.Core.MsoTriState HasDiagramNode { get; }
        float Height { get; set; }
        global::Microsoft.Office.Core.MsoTriState HorizontalFlip { get; }
        int Id { get; }
        float Left { get; set; }
        global::Microsoft.Office.Core.LineFormat Line { get; }
        global::Microsoft.Office.Core.MsoTriState LockAspectRatio { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Core.ShapeNodes Nodes { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.Shape ParentGroup { get; }
        global::Microsoft.Office.Core.PictureFormat PictureFormat { get; }
        float Rotation { get; set; }
        string RTF { set; }
        global::Microsoft.Office.Core.Script Script { get; }
        global::Microsoft.Office.Core.ShadowFormat Shadow { get; }
        global::Microsoft.Office.Core.TextEffectFormat TextEffect { get; }
        global::Microsoft.Office.Core.TextFrame TextFrame { get; }
        global::Microsoft.Office.Core.ThreeDFormat ThreeD { get; }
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
        void Delete();
        global::Microsoft.Office.Core.Shape Duplicate();
        void Flip(object FlipCmd);
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        void PickUp();
        void RerouteConnections();
        void ScaleHeight(float Factor, object RelativeToOriginalSize, object fScale);
        void ScaleWidth(float Factor, object RelativeToOriginalSize, object fScale);
        void Select(object Replace);
        void SetShapesDefaultProperties();
        global::Microsoft.Office.Core.ShapeRange Ungroup();
        void ZOrder(object ZOrderCmd);
    }
}
