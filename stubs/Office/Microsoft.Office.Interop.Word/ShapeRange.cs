// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface ShapeRange : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        global::Microsoft.Office.Interop.Word.Range Anchor { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        dynamic AutoShapeType { get; set; }
        global::Microsoft.Office.Interop.Word.CalloutFormat Callout { get; }
        global::Microsoft.Office.Interop.Word.CanvasShapes CanvasItems { get; }
        dynamic Child { get; }
        int ConnectionSiteCount { get; }
        dynamic Connector { get; }
        global::Microsoft.Office.Interop.Word.ConnectorFormat ConnectorFormat { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.IMsoDiagram Diagram { get; }
        global::Microsoft.Office.Interop.Word.DiagramNode DiagramNode { get; }
        global::Microsoft.Office.Interop.Word.FillFormat Fill { get; }
        global::Microsoft.Office.Interop.Word.GroupShapes GroupItems { get; }
        dynamic HasDiagram { get; }
        dynamic HasDiagramNode { get; }
        float Height { get; set; }
        dynamic HorizontalFlip { get; }
        global::Microsoft.Office.Interop.Word.Hyperlink Hyperlink { get; }
        int ID { get; }
        int LayoutInCell { get; set; }
        float Left { get; set; }
        global::Microsoft.Office.Interop.Word.LineFormat Line { get; }
        int LockAnchor { get; set; }
        dynamic LockAspectRatio { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Word.ShapeNodes Nodes { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Shape ParentGroup { get; }
        global::Microsoft.Office.Interop.Word.PictureFormat PictureFormat { get; }
        dynamic RelativeHorizontalPosition { get; set; }
        dynamic RelativeVerticalPosition { get; set; }
        float Rotation { get; set; }
        string RTF { set; }
        global::Microsoft.Office.Interop.Word.ShadowFormat Shadow { get; }
        global::Microsoft.Office.Interop.Word.TextEffectFormat TextEffect { get; }
        global::Microsoft.Office.Interop.Word.TextFrame TextFrame { get; }
        global::Microsoft.Office.Interop.Word.ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        dynamic Type { get; }
        dynamic VerticalFlip { get; }
        object Vertices { get; }
        dynamic Visible { get; set; }
        float Width { get; set; }
        global::Microsoft.Office.Interop.Word.WrapFormat WrapFormat { get; }
        int ZOrderPosition { get; }
        void Activate();
        void Align(object Align, int RelativeTo);
        void Apply();
        void CanvasCropBottom(float Increment);
        void CanvasCropLeft(float Increment);
        void CanvasCropRight(float Increment);
        void CanvasCropTop(float Increment);
        global::Microsoft.Office.Interop.Word.Frame ConvertToFrame();
        global::Microsoft.Office.Interop.Word.InlineShape ConvertToInlineShape();
        void Delete();
        void Distribute(object Distribute, int RelativeTo);
        global::Microsoft.Office.Interop.Word.ShapeRange Duplicate();
        void Flip(object FlipCmd);
        global::Microsoft.Office.Interop.Word.Shape Group();
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        void PickUp();
        global::Microsoft.Office.Interop.Word.Shape Regroup();
        void RerouteConnections();
        void ScaleHeight(float Factor, object RelativeToOriginalSize, object Scale);
        void ScaleWidth(float Factor, object RelativeToOriginalSize, object Scale);
        void Select(ref object Replace);
        void SetShapesDefaultProperties();
        global::Microsoft.Office.Interop.Word.ShapeRange Ungroup();
        void ZOrder(object ZOrderCmd);
    }
}
