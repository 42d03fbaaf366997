// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Word's interop declares this interface with ComImport and Guid attributes. This stub
    /// declares it as a plain managed interface without them.
    /// </summary>
    public interface Shape
    {
        global::Microsoft.Office.Interop.Word.Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        global::Microsoft.Office.Interop.Word.Range Anchor { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Core.MsoAutoShapeType AutoShapeType { get; set; }
        global::Microsoft.Office.Interop.Word.CalloutFormat Callout { get; }
        global::Microsoft.Office.Interop.Word.CanvasShapes CanvasItems { get; }
        global::Microsoft.Office.Core.MsoTriState Child { get; }
        int ConnectionSiteCount { get; }
        global::Microsoft.Office.Core.MsoTriState Connector { get; }
        global::Microsoft.Office.Interop.Word.ConnectorFormat ConnectorFormat { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.IMsoDiagram Diagram { get; }
        global::Microsoft.Office.Interop.Word.DiagramNode DiagramNode { get; }
        global::Microsoft.Office.Interop.Word.FillFormat Fill { get; }
        global::Microsoft.Office.Interop.Word.GroupShapes GroupItems { get; }
        global::Microsoft.Office.Core.MsoTriState HasDiagram { get; }
        global::Microsoft.Office.Core.MsoTriState HasDiagramNode { get; }
        float Height { get; set; }
        global::Microsoft.Office.Core.MsoTriState HorizontalFlip { get; }
        global::Microsoft.Office.Interop.Word.Hyperlink Hyperlink { get; }
        int ID { get; }
        int LayoutInCell { get; set; }
        float Left { get; set; }
        global::Microsoft.Office.Interop.Word.LineFormat Line { get; }
        global::Microsoft.Office.Interop.Word.LinkFormat LinkFormat { get; }
        int LockAnchor { get; set; }
        global::Microsoft.Office.Core.MsoTriState LockAspectRatio { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Word.ShapeNodes Nodes { get; }
        global::Microsoft.Office.Interop.Word.OLEFormat OLEFormat { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Shape ParentGroup { get; }
        global::Microsoft.Office.Interop.Word.PictureFormat PictureFormat { get; }
        global::Microsoft.Office.Interop.Word.WdRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        global::Microsoft.Office.Interop.Word.WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }
        float Rotation { get; set; }
        string RTF { set; }
        global::Microsoft.Office.Core.Script Script { get; }
        global::Microsoft.Office.Interop.Word.ShadowFormat Shadow { get; }
        global::Microsoft.Office.Interop.Word.TextEffectFormat TextEffect { get; }
        global::Microsoft.Office.Interop.Word.TextFrame TextFrame { get; }
        global::Microsoft.Office.Interop.Word.ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        global::Microsoft.Office.Core.MsoShapeType Type { get; }
        global::Microsoft.Office.Core.MsoTriState VerticalFlip { get; }
        object Vertices { get; }
        global::Microsoft.Office.Core.MsoTriState Visible { get; set; }
        float Width { get; set; }
        global::Microsoft.Office.Interop.Word.WrapFormat WrapFormat { get; }
        int ZOrderPosition { get; }
        void Activate();
        void Apply();
        void CanvasCropBottom(float Increment);
        void CanvasCropLeft(float Increment);
        void CanvasCropRight(float Increment);
        void CanvasCropTop(float Increment);
        global::Microsoft.Office.Interop.Word.Frame ConvertToFrame();
        global::Microsoft.Office.Interop.Word.InlineShape ConvertToInlineShape();
        void Delete();
        global::Microsoft.Office.Interop.Word.Shape Duplicate();
        void Flip(global::Microsoft.Office.Core.MsoFlipCmd p1);
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        void PickUp();
        void RerouteConnections();
        void ScaleHeight(float Factor, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoScaleFrom p3);
        void ScaleWidth(float Factor, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoScaleFrom p3);
        void Select(ref object Replace);
        void SetShapesDefaultProperties();
        global::Microsoft.Office.Interop.Word.ShapeRange Ungroup();
        void ZOrder(global::Microsoft.Office.Core.MsoZOrderCmd p1);
    }
}
