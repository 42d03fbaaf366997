/*
 * Wraps a PowerPoint shape range behind the framework ShapeRange interface and keeps a static
 * registry of wrappers keyed by the COM range. Create reuses a registered wrapper where the lookup
 * finds one; otherwise the private constructor builds one and registers it, and the finalizer
 * removes it. Almost every member forwards to the COM range. Format and child objects are wrapped
 * anew through their own Create methods on each read, framework enums are cast to Office enums by
 * value, and Application, Parent and Vertices return raw COM objects. Duplicate and Ungroup return
 * ranges through this class's Create, while Group and Regroup return a single Shape wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint {
    public class ShapeRange : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.ShapeRange {
        private global::Microsoft.Office.Interop.PowerPoint.ShapeRange m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<ShapeRange> m_WeakWrapper;
        /// <summary>
        /// Null gives null. Otherwise a WeakKey for the COM range is looked up in s_Instances, and
        /// a new wrapper is constructed only if that lookup returns null. The constructor registers
        /// the wrapper under that same key.
        /// </summary>
        public static ShapeRange Create(global::Microsoft.Office.Interop.PowerPoint.ShapeRange obj) {
            ShapeRange retObj = null;
            if(obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                retObj = s_Instances.Find(key);
                if(retObj == null)
                    retObj = new ShapeRange(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// An object that is already a ShapeRange wrapper is returned unchanged. Null, or any other
        /// type, yields null without throwing, because both the is test and the as cast accept null
        /// quietly.
        /// </summary>
        public static ShapeRange Create(object obj) {
            if(! (obj is global::Microsoft.Office.Interop.PowerPoint.ShapeRange))
                return obj as ShapeRange;
            return Create(obj as global::Microsoft.Office.Interop.PowerPoint.ShapeRange);
        }
        /// <summary>
        /// Private, so every wrapper is made through Create, which runs the registry lookup first.
        /// </summary>
        private ShapeRange(global::Microsoft.Office.Interop.PowerPoint.ShapeRange obj, Prirevia.Office.Wrappers.WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ShapeRange>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Removes this wrapper's entry from the registry when the wrapper is collected.
        /// </summary>
        ~ShapeRange() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Static field initializers run before Create first uses this field, so the registry
        /// exists even though it is declared below Create.
        /// </summary>
        private static Wrappers.WrapperDictionary<Prirevia.Office.PowerPoint.ShapeRange> s_Instances = new Wrappers.WrapperDictionary<Prirevia.Office.PowerPoint.ShapeRange>();

    #region IWrapperObject Members

        /// <summary>
        /// Hands out the interop range itself, for callers that need to make COM calls directly.
        /// </summary>
        public object UnderlyingCOMObject {
            get { return m_obj; }
        }

    #endregion

    #region ShapeRange Members

            /// <summary>
            /// Nothing is cached here. Each read calls ActionSettings.Create on the current COM
            /// value, and the same holds for the other format properties below.
            /// </summary>
            public Framework.PowerPoint.ActionSettings ActionSettings {
            get { return Prirevia.Office.PowerPoint.ActionSettings.Create(m_obj.ActionSettings); }
    }
        public Framework.PowerPoint.Adjustments Adjustments {
            get { return Prirevia.Office.PowerPoint.Adjustments.Create(m_obj.Adjustments); }
    }
        /// <summary>
        /// Both arguments are cast by numeric value. RelativeTo is a tri-state, not a bool.
        /// </summary>
        public void Align(Framework.Core.MsoAlignCmd AlignCmd, Framework.Core.MsoTriState RelativeTo) {
        m_obj.Align((Microsoft.Office.Core.MsoAlignCmd)AlignCmd, (Microsoft.Office.Core.MsoTriState)RelativeTo);
    }
        public string AlternativeText {
            get { return m_obj.AlternativeText; }
            set { m_obj.AlternativeText = value; }
    }
        public Framework.PowerPoint.AnimationSettings AnimationSettings {
            get { return Prirevia.Office.PowerPoint.AnimationSettings.Create(m_obj.AnimationSettings); }
    }
        /// <summary>
        /// The raw COM object is returned, not a wrapper.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
    }
        public void Apply() {
        m_obj.Apply();
    }
        /// <summary>
        /// The getter and setter cast in opposite directions, so the framework and Office enums
        /// must share their numeric values.
        /// </summary>
        public Framework.Core.MsoAutoShapeType AutoShapeType {
            get { return (Framework.Core.MsoAutoShapeType)m_obj.AutoShapeType; }
            set { m_obj.AutoShapeType = (Microsoft.Office.Core.MsoAutoShapeType)value; }
    }
        public Framework.Core.MsoBlackWhiteMode BlackWhiteMode {
            get { return (Framework.Core.MsoBlackWhiteMode)m_obj.BlackWhiteMode; }
            set { m_obj.BlackWhiteMode = (Microsoft.Office.Core.MsoBlackWhiteMode)value; }
    }
        public Framework.PowerPoint.CalloutFormat Callout {
            get { return Prirevia.Office.PowerPoint.CalloutFormat.Create(m_obj.Callout); }
    }
        /// <summary>
        /// Each of the four crop methods forwards Increment unchanged to the COM method of the same
        /// name.
        /// </summary>
        public void CanvasCropBottom(float Increment) {
        m_obj.CanvasCropBottom(Increment);
    }
        public void CanvasCropLeft(float Increment) {
        m_obj.CanvasCropLeft(Increment);
    }
        public void CanvasCropRight(float Increment) {
        m_obj.CanvasCropRight(Increment);
    }
        public void CanvasCropTop(float Increment) {
        m_obj.CanvasCropTop(Increment);
    }
        public Framework.PowerPoint.CanvasShapes CanvasItems {
            get { return Prirevia.Office.PowerPoint.CanvasShapes.Create(m_obj.CanvasItems); }
    }
        /// <summary>
        /// The tri-state flags are cast value for value from the Office enum, with no mapping to
        /// bool.
        /// </summary>
        public Framework.Core.MsoTriState Child {
            get { return (Framework.Core.MsoTriState)m_obj.Child; }
    }
        public int ConnectionSiteCount {
            get { return m_obj.ConnectionSiteCount; }
    }
        public Framework.Core.MsoTriState Connector {
            get { return (Framework.Core.MsoTriState)m_obj.Connector; }
    }
        public Framework.PowerPoint.ConnectorFormat ConnectorFormat {
            get { return Prirevia.Office.PowerPoint.ConnectorFormat.Create(m_obj.ConnectorFormat); }
    }
        public void Copy() {
        m_obj.Copy();
    }
        public int Count {
            get { return m_obj.Count; }
    }
        public int Creator {
            get { return m_obj.Creator; }
    }
        public void Cut() {
        m_obj.Cut();
    }
        public void Delete() {
        m_obj.Delete();
    }
        public Framework.PowerPoint.Diagram Diagram {
            get { return Prirevia.Office.PowerPoint.Diagram.Create(m_obj.Diagram); }
    }
        public Framework.PowerPoint.DiagramNode DiagramNode {
            get { return Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.DiagramNode); }
    }
        public void Distribute(Framework.Core.MsoDistributeCmd DistributeCmd, Framework.Core.MsoTriState RelativeTo) {
        m_obj.Distribute((Microsoft.Office.Core.MsoDistributeCmd)DistributeCmd, (Microsoft.Office.Core.MsoTriState)RelativeTo);
    }
        /// <summary>
        /// The copy comes back from COM as a new range and is wrapped through this class's Create.
        /// </summary>
        public Framework.PowerPoint.ShapeRange Duplicate() {
        return Create(m_obj.Duplicate());
    }
        /// <summary>
        /// Filter and ExportMode are cast by value. PathName, ScaleWidth and ScaleHeight go to COM
        /// unchanged.
        /// </summary>
        public void Export(string PathName, Framework.PowerPoint.PpShapeFormat Filter, int ScaleWidth, int ScaleHeight, Framework.PowerPoint.PpExportMode ExportMode) {
        m_obj.Export(PathName, (Microsoft.Office.Interop.PowerPoint.PpShapeFormat)Filter, ScaleWidth, ScaleHeight, (Microsoft.Office.Interop.PowerPoint.PpExportMode)ExportMode);
    }
        public Framework.PowerPoint.FillFormat Fill {
            get { return Prirevia.Office.PowerPoint.FillFormat.Create(m_obj.Fill); }
    }
        public void Flip(Framework.Core.MsoFlipCmd FlipCmd) {
        m_obj.Flip((Microsoft.Office.Core.MsoFlipCmd)FlipCmd);
    }

        /// <summary>
        /// Holds the most recent snapshot from GetEnumerator, and each call overwrites it.
        /// </summary>
        List<Prirevia.Office.PowerPoint.Shape> m_Enumerable;
        /// <summary>
        /// Builds a new list of Shape wrappers from every shape in the COM range before returning
        /// its enumerator. Shapes added to or removed from the range after this call do not show up
        /// in the iteration.
        /// </summary>
        public IEnumerator GetEnumerator() {
        m_Enumerable = new List<Prirevia.Office.PowerPoint.Shape>();
            foreach(global::Microsoft.Office.Interop.PowerPoint.Shape obj in m_obj)
            m_Enumerable.Add(Prirevia.Office.PowerPoint.Shape.Create(obj));
        return m_Enumerable.GetEnumerator();
    }
        /// <summary>
        /// The COM call returns one shape, so the result is a Shape wrapper rather than a range.
        /// </summary>
        public Framework.PowerPoint.Shape Group() {
        return Shape.Create(m_obj.Group());
    }
        public Framework.PowerPoint.GroupShapes GroupItems {
            get { return Prirevia.Office.PowerPoint.GroupShapes.Create(m_obj.GroupItems); }
    }
        public Framework.Core.MsoTriState HasDiagram {
            get { return (Framework.Core.MsoTriState)m_obj.HasDiagram; }
    }
        public Framework.Core.MsoTriState HasDiagramNode {
            get { return (Framework.Core.MsoTriState)m_obj.HasDiagramNode; }
    }
        public Framework.Core.MsoTriState HasTable {
            get { return (Framework.Core.MsoTriState)m_obj.HasTable; }
    }
        public Framework.Core.MsoTriState HasTextFrame {
            get { return (Framework.Core.MsoTriState)m_obj.HasTextFrame; }
    }
        /// <summary>
        /// Size and position setters write straight to COM, and this class does no range checks on
        /// the value.
        /// </summary>
        public float Height {
            get { return m_obj.Height; }
            set { m_obj.Height = value; }
    }
        public Framework.Core.MsoTriState HorizontalFlip {
            get { return (Framework.Core.MsoTriState)m_obj.HorizontalFlip; }
    }
        public int Id {
            get { return m_obj.Id; }
    }
        public void IncrementLeft(float Increment) {
        m_obj.IncrementLeft(Increment);
    }
        public void IncrementRotation(float Increment) {
        m_obj.IncrementRotation(Increment);
    }
        public void IncrementTop(float Increment) {
        m_obj.IncrementTop(Increment);
    }
        public float Left {
            get { return m_obj.Left; }
            set { m_obj.Left = value; }
    }
        public Framework.PowerPoint.LineFormat Line {
            get { return Prirevia.Office.PowerPoint.LineFormat.Create(m_obj.Line); }
    }
        public Framework.PowerPoint.LinkFormat LinkFormat {
            get { return Prirevia.Office.PowerPoint.LinkFormat.Create(m_obj.LinkFormat); }
    }
        public Framework.Core.MsoTriState LockAspectRatio {
            get { return (Framework.Core.MsoTriState)m_obj.LockAspectRatio; }
            set { m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value; }
    }
        public Framework.PowerPoint.PpMediaType MediaType {
            get { return (Framework.PowerPoint.PpMediaType)m_obj.MediaType; }
    }
        public string Name {
            get { return m_obj.Name; }
            set { m_obj.Name = value; }
    }
        /// <summary>
        /// The COM node collection is wrapped through ShapeNodes.Create, so it goes through that
        /// class's registry.
        /// </summary>
        public Framework.PowerPoint.ShapeNodes Nodes {
            get { return Prirevia.Office.PowerPoint.ShapeNodes.Create(m_obj.Nodes); }
    }
        public Framework.PowerPoint.OLEFormat OLEFormat {
            get { return Prirevia.Office.PowerPoint.OLEFormat.Create(m_obj.OLEFormat); }
    }
        public object Parent {
            get { return m_obj.Parent; }
    }
        public Framework.PowerPoint.Shape ParentGroup {
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj.ParentGroup); }
    }
        public void PickUp() {
        m_obj.PickUp();
    }
        public Framework.PowerPoint.PictureFormat PictureFormat {
            get { return Prirevia.Office.PowerPoint.PictureFormat.Create(m_obj.PictureFormat); }
    }
        public Framework.PowerPoint.PlaceholderFormat PlaceholderFormat {
            get { return Prirevia.Office.PowerPoint.PlaceholderFormat.Create(m_obj.PlaceholderFormat); }
    }
        /// <summary>
        /// Write-only: with no getter, RTF can be set through this wrapper but not read back.
        /// </summary>
        public string RTF {
            set { m_obj.RTF = value; }
    }
        /// <summary>
        /// Like Group, this returns a single Shape wrapper.
        /// </summary>
        public Framework.PowerPoint.Shape Regroup() {
        return Shape.Create(m_obj.Regroup());
    }
        public void RerouteConnections() {
        m_obj.RerouteConnections();
    }
        public float Rotation {
            get { return m_obj.Rotation; }
            set { m_obj.Rotation = value; }
    }
        /// <summary>
        /// Factor goes to COM unchanged. RelativeToOriginalSize and fScale are cast by value, the
        /// same as in ScaleWidth.
        /// </summary>
        public void ScaleHeight(float Factor, Framework.Core.MsoTriState RelativeToOriginalSize, Framework.Core.MsoScaleFrom fScale) {
        m_obj.ScaleHeight(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, (Microsoft.Office.Core.MsoScaleFrom)fScale);
    }
        public void ScaleWidth(float Factor, Framework.Core.MsoTriState RelativeToOriginalSize, Framework.Core.MsoScaleFrom fScale) {
        m_obj.ScaleWidth(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, (Microsoft.Office.Core.MsoScaleFrom)fScale);
    }
        /// <summary>
        /// The wrapper comes from the Core namespace, not the PowerPoint one.
        /// </summary>
        public Framework.Core.Script Script {
            get { return Prirevia.Office.Core.Script.Create(m_obj.Script); }
    }
        /// <summary>
        /// Replace is a tri-state and is cast by value before forwarding.
        /// </summary>
        public void Select(Framework.Core.MsoTriState Replace) {
        m_obj.Select((Microsoft.Office.Core.MsoTriState)Replace);
    }
        public void SetShapesDefaultProperties() {
        m_obj.SetShapesDefaultProperties();
    }
        public Framework.PowerPoint.ShadowFormat Shadow {
            get { return Prirevia.Office.PowerPoint.ShadowFormat.Create(m_obj.Shadow); }
    }
        public Framework.PowerPoint.SoundFormat SoundFormat {
            get { return Prirevia.Office.PowerPoint.SoundFormat.Create(m_obj.SoundFormat); }
    }
        public Framework.PowerPoint.Table Table {
            get { return Prirevia.Office.PowerPoint.Table.Create(m_obj.Table); }
    }
        public Framework.PowerPoint.Tags Tags {
            get { return Prirevia.Office.PowerPoint.Tags.Create(m_obj.Tags); }
    }
        public Framework.PowerPoint.TextEffectFormat TextEffect {
            get { return Prirevia.Office.PowerPoint.TextEffectFormat.Create(m_obj.TextEffect); }
    }
        public Framework.PowerPoint.TextFrame TextFrame {
            get { return Prirevia.Office.PowerPoint.TextFrame.Create(m_obj.TextFrame); }
    }
        public Framework.PowerPoint.ThreeDFormat ThreeD {
            get { return Prirevia.Office.PowerPoint.ThreeDFormat.Create(m_obj.ThreeD); }
    }
        public float Top {
            get { return m_obj.Top; }
            set { m_obj.Top = value; }
    }
        public Framework.Core.MsoShapeType Type {
            get { return (Framework.Core.MsoShapeType)m_obj.Type; }
    }
        /// <summary>
        /// The COM call returns a range, which is wrapped through this class's Create.
        /// </summary>
        public Framework.PowerPoint.ShapeRange Ungroup() {
        return Create(m_obj.Ungroup());
    }
        public Framework.Core.MsoTriState VerticalFlip {
            get { return (Framework.Core.MsoTriState)m_obj.VerticalFlip; }
    }
        /// <summary>
        /// The raw COM value is returned without wrapping or conversion.
        /// </summary>
        public object Vertices {
            get { return m_obj.Vertices; }
    }
        public Framework.Core.MsoTriState Visible {
            get { return (Framework.Core.MsoTriState)m_obj.Visible; }
            set { m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value; }
    }
        public float Width {
            get { return m_obj.Width; }
            set { m_obj.Width = value; }
    }
        public void ZOrder(Framework.Core.MsoZOrderCmd ZOrderCmd) {
        m_obj.ZOrder((Microsoft.Office.Core.MsoZOrderCmd)ZOrderCmd);
    }
        public int ZOrderPosition {
            get { return m_obj.ZOrderPosition; }
    }
        /// <summary>
        /// Index is passed to COM as given, and the COM item is wrapped through Shape.Create.
        /// </summary>
        public Framework.PowerPoint.Shape this[object Index] {
            get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj[Index]); }
    }

    #endregion

    }
}
