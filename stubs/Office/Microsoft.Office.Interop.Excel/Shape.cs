// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Shape
    {
        global::Microsoft.Office.Interop.Excel.Adjustments Adjustments { get; }
        string AlternativeText { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Core.MsoAutoShapeType AutoShapeType { get; set; }
        global::Microsoft.Office.Core.MsoBlackWhiteMode BlackWhiteMode { get; set; }
        global::Microsoft.Office.Interop.Excel.Range BottomRightCell { get; }
        global::Microsoft.Office.Interop.Excel.CalloutFormat Callout { get; }
        global::Microsoft.Office.Core.CanvasShapes CanvasItems { get; }
        global::Microsoft.Office.Core.MsoTriState Child { get; }
        int ConnectionSiteCount { get; }
        global::Microsoft.Office.Core.MsoTriState Connector { get; }
        global::Microsoft.Office.Interop.Excel.ConnectorFormat ConnectorFormat { get; }
        global::Microsoft.Office.Interop.Excel.ControlFormat ControlFormat { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Diagram Diagram { get; }
        global::Microsoft.Office.Interop.Excel.DiagramNode DiagramNode { get; }
        object DrawingObject { get; }
        global::Microsoft.Office.Interop.Excel.FillFormat Fill { get; }
        global::Microsoft.Office.Interop.Excel.XlFormControl FormControlType { get; }
        global::Microsoft.Office.Interop.Excel.GroupShapes GroupItems { get; }
        global::Microsoft.Office.Core.MsoTriState HasDiagram { get; }
        global::Microsoft.Office.Core.MsoTriState HasDiagramNode { get; }
        float Height { get; set; }
        global::Microsoft.Office.Core.MsoTriState HorizontalFlip { get; }
        global::Microsoft.Office.Interop.Excel.Hyperlink Hyperlink { get; }
        int ID { get; }
        float Left { get; set; }
        global::Microsoft.Office.Interop.Excel.LineFormat Line { get; }
        global::Microsoft.Office.Interop.Excel.LinkFormat LinkFormat { get; }
        global::Microsoft.Office.Core.MsoTriState LockAspectRatio { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeNodes Nodes { get; }
        global::Microsoft.Office.Interop.Excel.OLEFormat OLEFormat { get; }
        string OnAction { get; set; }
        global::Microsoft.Office.Interop.Excel.Shape ParentGroup { get; }
        global::Microsoft.Office.Interop.Excel.PictureFormat PictureFormat { get; }
        global::Microsoft.Office.Interop.Excel.XlPlacement Placement { get; set; }
        float Rotation { get; set; }
        global::Microsoft.Office.Core.Script Script { get; }
        global::Microsoft.Office.Interop.Excel.ShadowFormat Shadow { get; }
        global::Microsoft.Office.Interop.Excel.TextEffectFormat TextEffect { get; }
        global::Microsoft.Office.Interop.Excel.TextFrame TextFrame { get; }
        global::Microsoft.Office.Interop.Excel.ThreeDFormat ThreeD { get; }
        float Top { get; set; }
        global::Microsoft.Office.Interop.Excel.Range TopLeftCell { get; }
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
        void CopyPicture(object Appearance, object Format);
        void Cut();
        void Delete();
        global::Microsoft.Office.Interop.Excel.Shape Duplicate();
        void Flip(global::Microsoft.Office.Core.MsoFlipCmd p1);
        void IncrementLeft(float Increment);
        void IncrementRotation(float Increment);
        void IncrementTop(float Increment);
        void PickUp();
        void RerouteConnections();
        /// <summary>
        /// The second parameter is named p2 here, not as in Office's interop, so calls that name it
        /// do not compile. Scale is required here, though it is optional in Office.
        /// </summary>
        void ScaleHeight(float Factor, global::Microsoft.Office.Core.MsoTriState p2, object Scale);
        void ScaleWidth(float Factor, global::Microsoft.Office.Core.MsoTriState p2, object Scale);
        /// <summary>
        /// Replace is optional in Office's interop but required in this stub.
        /// </summary>
        void Select(object Replace);
        void SetShapesDefaultProperties();
        global::Microsoft.Office.Interop.Excel.ShapeRange Ungroup();
        void ZOrder(global::Microsoft.Office.Core.MsoZOrderCmd p1);
    }
}
