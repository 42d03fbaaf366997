/*
 * Wraps a COM shape range so that callers work through the framework's ShapeRange interface, and
 * every member forwards to the held COM object. Instances come only from the static Create
 * overloads. These consult a per-type registry keyed by the COM object and build a new wrapper
 * only when no entry is found; the constructor adds the entry and the finalizer removes it.
 * Members that return other COM objects pass them through that wrapper type's Create, so the
 * caller mostly gets wrappers rather than raw COM objects. Enum values cross between the framework
 * and COM enums by numeric cast.
 */
using System;
using C2Legacy= Prirevia.Office.Framework;
using Wraps = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    /// <summary>
    /// Implements IWrapperObject, whose member here is UnderlyingCOMObject, and the framework's
    /// shape-range interface. It keeps no state beyond the COM reference, its registry entry and
    /// the latest enumeration snapshot.
    /// </summary>
    public class ShapeRange : C2Legacy.IWrapperObject, C2Legacy.Core.ShapeRange
    {
        /// <summary>
        /// The COM range that every member forwards to. It is set once in the constructor and never
        /// reassigned, so one wrapper always stands for one COM object.
        /// </summary>
        private Microsoft.Office.Core.ShapeRange m_obj;
        /// <summary>
        /// Registry entry that pairs this wrapper with its key. It is kept so that the finalizer
        /// removes exactly the entry the constructor added.
        /// </summary>
        private Wraps.WeakWrapper<ShapeRange> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call; each call replaces it with a new
        /// list.
        /// </summary>
        private System.Collections.Generic.List<C2Legacy.Core.Shape> m_Enumerable;

        /// <summary>
        /// Returns null for null input, so wrapping properties such as Callout or ParentGroup yield
        /// null when COM returns null. Example: take two calls with the same COM object. The first
        /// finds nothing, so it constructs and registers a wrapper. The second gets that same
        /// wrapper back from Find, as long as the registry still holds the entry.
        /// </summary>
        public static ShapeRange Create(Microsoft.Office.Core.ShapeRange obj)
        {
            ShapeRange result = null;
            if (obj != null)
            {
                // The key is built from the COM object, so lookup depends on how keys match COM
                // objects, not on wrapper identity.
                var key = new Wraps.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) result = new ShapeRange(obj, key);
            }
            return result;
        }
        
         /// <summary>
         /// Accepts an untyped value. A COM ShapeRange is wrapped via the typed overload, and an
         /// existing wrapper of this class is returned as is. Anything else, including null, yields
         /// null because the as-cast fails.
         /// </summary>
         public static ShapeRange Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.ShapeRange)) return (obj as ShapeRange);
            return Create(obj as Microsoft.Office.Core.ShapeRange);
        }
        
        /// <summary>
        /// Private so that wrappers are created only through Create, which checks the registry
        /// first. Registering here means a later Create with a matching key returns this instance.
        /// </summary>
        private ShapeRange(Microsoft.Office.Core.ShapeRange obj, Wraps.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wraps.WeakWrapper<ShapeRange>(key,this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Removes the registry entry when the garbage collector finalizes the wrapper. This runs
        /// on the finalizer thread, so the registry is also touched from that thread.
        /// </summary>
        ~ShapeRange()
        {
	        s_Instances.Remove(m_WeakWrapper);
        }
            
        /// <summary>
        /// Gives callers the raw COM range when they need to call COM directly.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }
        
        public C2Legacy.Core.Adjustments Adjustments
        {
            get { return Core.Adjustments.Create(m_obj.Adjustments); }
        }

        public void Align(C2Legacy.Core.MsoAlignCmd AlignCmd, C2Legacy.Core.MsoTriState RelativeTo)
        {
            m_obj.Align(AlignCmd, RelativeTo);
        }

        public string AlternativeText
        {
            get { return m_obj.AlternativeText; }
            set	{ m_obj.AlternativeText = value; }
        }

        /// <summary>
        /// Application and Parent return the raw COM objects unchanged, not wrappers.
        /// </summary>
        public object Application
        {
            get { return m_obj.Application; }
        }

        public void Apply()
        {
            m_obj.Apply();
        }

        public C2Legacy.Core.MsoAutoShapeType AutoShapeType
        {
            // The cast keeps the numeric value, so the framework enum and the COM enum must give
            // each member the same number. A value of 1 on one side reads as whichever member is 1
            // on the other.
            get { return (Prirevia.Office.Framework.Core.MsoAutoShapeType)m_obj.AutoShapeType; }
            set	{ m_obj.AutoShapeType = (Microsoft.Office.Core.MsoAutoShapeType)value; }
        }

        public C2Legacy.Core.MsoBlackWhiteMode BlackWhiteMode
        {
            get { return (Prirevia.Office.Framework.Core.MsoBlackWhiteMode)m_obj.BlackWhiteMode; }
            set	{ m_obj.BlackWhiteMode = (Microsoft.Office.Core.MsoBlackWhiteMode)value; }
        }

        public C2Legacy.Core.CalloutFormat Callout
        {
            get { return Core.CalloutFormat.Create(m_obj.Callout); }
        }

        public void CanvasCropBottom(float Increment)
        {
            m_obj.CanvasCropBottom(Increment);
        }

        public void CanvasCropLeft(float Increment)
        {
            m_obj.CanvasCropLeft(Increment);
        }

        public void CanvasCropRight(float Increment)
        {
            m_obj.CanvasCropRight(Increment);
        }

        public void CanvasCropTop(float Increment)
        {
            m_obj.CanvasCropTop(Increment);
        }

        public C2Legacy.Core.CanvasShapes CanvasItems
        {
            get { return Core.CanvasShapes.Create(m_obj.CanvasItems); }
        }

        public C2Legacy.Core.MsoTriState Child
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Child; }
        }

        public int ConnectionSiteCount
        {
            get { return m_obj.ConnectionSiteCount; }
        }

        public C2Legacy.Core.MsoTriState Connector
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Connector; }
        }

        public C2Legacy.Core.ConnectorFormat ConnectorFormat
        {
            get { return Core.ConnectorFormat.Create(m_obj.ConnectorFormat); }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public C2Legacy.Core.IMsoDiagram Diagram
        {
            get { return Core.IMsoDiagram.Create(m_obj.Diagram); }
        }

        public C2Legacy.Core.DiagramNode DiagramNode
        {
            get { return Core.DiagramNode.Create(m_obj.DiagramNode); }
        }

        public void Distribute(C2Legacy.Core.MsoDistributeCmd DistributeCmd, C2Legacy.Core.MsoTriState RelativeTo)
        {
            m_obj.Distribute(DistributeCmd, RelativeTo);
        }

        /// <summary>
        /// The range COM returns is wrapped through Create, so a null from COM comes back as null.
        /// </summary>
        public C2Legacy.Core.ShapeRange Duplicate()
        {
            return Core.ShapeRange.Create(m_obj.Duplicate());
        }

        public C2Legacy.Core.FillFormat Fill
        {
            get { return Core.FillFormat.Create(m_obj.Fill); }
        }

        public void Flip(C2Legacy.Core.MsoFlipCmd FlipCmd)
        {
            m_obj.Flip(FlipCmd);
        }

        /// <summary>
        /// Builds a snapshot: each COM item is wrapped via Shape.Create into a new list, and the
        /// returned enumerator walks that list. Shapes added or removed in COM after this call are
        /// therefore not seen. An enumerator from an earlier call keeps walking its own older list,
        /// because reassigning the field does not change that list.
        /// </summary>
        public System.Collections.IEnumerator	GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<C2Legacy.Core.Shape>();
			foreach (var item in m_obj)
			{
				m_Enumerable.Add(Shape.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}

        public C2Legacy.Core.Shape Group()
        {
            return Core.Shape.Create(m_obj.Group());
        }

        public C2Legacy.Core.GroupShapes GroupItems
        {
            get { return Core.GroupShapes.Create(m_obj.GroupItems); }
        }

        public C2Legacy.Core.MsoTriState HasDiagram
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagram; }
        }

        public C2Legacy.Core.MsoTriState HasDiagramNode
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagramNode; }
        }

        public float Height
        {
            get { return m_obj.Height; }
            set	{ m_obj.Height = value; }
        }

        public C2Legacy.Core.MsoTriState HorizontalFlip
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HorizontalFlip; }
        }

        public int Id
        {
            get { return m_obj.Id; }
        }

        public void IncrementLeft(float Increment)
        {
            m_obj.IncrementLeft(Increment);
        }

        public void IncrementRotation(float Increment)
        {
            m_obj.IncrementRotation(Increment);
        }

        public void IncrementTop(float Increment)
        {
            m_obj.IncrementTop(Increment);
        }

        /// <summary>
        /// Index is passed to COM unchanged, so its accepted forms and range checks are those of
        /// the COM object. The result is wrapped, and is null when COM returns null.
        /// </summary>
        public C2Legacy.Core.Shape Item(object Index)
        {
            return Core.Shape.Create(m_obj.Item(Index));
        }

        public float Left
        {
            get { return m_obj.Left; }
            set	{ m_obj.Left = value; }
        }

        public C2Legacy.Core.LineFormat Line
        {
            get { return Core.LineFormat.Create(m_obj.Line); }
        }

        public C2Legacy.Core.MsoTriState LockAspectRatio
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LockAspectRatio; }
            set	{ m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value; }
        }

        public string Name
        {
            get { return m_obj.Name; }
            set	{ m_obj.Name = value; }
        }

        public C2Legacy.Core.ShapeNodes Nodes
        {
            get { return Core.ShapeNodes.Create(m_obj.Nodes); }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public C2Legacy.Core.Shape ParentGroup
        {
            get { return Core.Shape.Create(m_obj.ParentGroup); }
        }

        public void PickUp()
        {
            m_obj.PickUp();
        }

        public C2Legacy.Core.PictureFormat PictureFormat
        {
            get { return Core.PictureFormat.Create(m_obj.PictureFormat); }
        }

        /// <summary>
        /// Write-only: the setter forwards to COM and there is no getter, so RTF cannot be read
        /// back through this wrapper.
        /// </summary>
        public string RTF
        {
            set	{ m_obj.RTF = value; }
        }

        /// <summary>
        /// Regroup and Group return a single Shape wrapper, while Ungroup returns a ShapeRange
        /// wrapper.
        /// </summary>
        public C2Legacy.Core.Shape Regroup()
        {
            return Core.Shape.Create(m_obj.Regroup());
        }

        public void RerouteConnections()
        {
            m_obj.RerouteConnections();
        }

        public float Rotation
        {
            get { return m_obj.Rotation; }
            set	{ m_obj.Rotation = value; }
        }

        /// <summary>
        /// Factor and the other arguments go to COM unchanged; no range check happens here.
        /// </summary>
        public void ScaleHeight(float Factor, C2Legacy.Core.MsoTriState RelativeToOriginalSize, C2Legacy.Core.MsoScaleFrom fScale)
        {
            m_obj.ScaleHeight(Factor, RelativeToOriginalSize, fScale);
        }

        public void ScaleWidth(float Factor, C2Legacy.Core.MsoTriState RelativeToOriginalSize, C2Legacy.Core.MsoScaleFrom fScale)
        {
            m_obj.ScaleWidth(Factor, RelativeToOriginalSize, fScale);
        }

        public C2Legacy.Core.Script Script
        {
            get { return Core.Script.Create(m_obj.Script); }
        }

        public void Select(object Replace)
        {
            m_obj.Select(Replace);
        }

        public void SetShapesDefaultProperties()
        {
            m_obj.SetShapesDefaultProperties();
        }

        public C2Legacy.Core.ShadowFormat Shadow
        {
            get { return Core.ShadowFormat.Create(m_obj.Shadow); }
        }

        public C2Legacy.Core.TextEffectFormat TextEffect
        {
            get { return Core.TextEffectFormat.Create(m_obj.TextEffect); }
        }

        public C2Legacy.Core.TextFrame TextFrame
        {
            get { return Core.TextFrame.Create(m_obj.TextFrame); }
        }

        public C2Legacy.Core.ThreeDFormat ThreeD
        {
            get { return Core.ThreeDFormat.Create(m_obj.ThreeD); }
        }

        public float Top
        {
            get { return m_obj.Top; }
            set	{ m_obj.Top = value; }
        }

        public C2Legacy.Core.MsoShapeType Type
        {
            get { return (Prirevia.Office.Framework.Core.MsoShapeType)m_obj.Type; }
        }

        public C2Legacy.Core.ShapeRange Ungroup()
        {
            return Core.ShapeRange.Create(m_obj.Ungroup());
        }

        public C2Legacy.Core.MsoTriState VerticalFlip
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.VerticalFlip; }
        }

        /// <summary>
        /// Vertices passes through as a plain object with no wrapping or conversion.
        /// </summary>
        public object Vertices
        {
            get { return m_obj.Vertices; }
        }

        public C2Legacy.Core.MsoTriState Visible
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible; }
            set	{ m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value; }
        }

        public float Width
        {
            get { return m_obj.Width; }
            set	{ m_obj.Width = value; }
        }

        public void ZOrder(C2Legacy.Core.MsoZOrderCmd ZOrderCmd)
        {
            m_obj.ZOrder(ZOrderCmd);
        }

        public int ZOrderPosition
        {
            get { return m_obj.ZOrderPosition; }
        }
        
        /// <summary>
        /// Shared by every ShapeRange wrapper: Create reads it, the constructor adds to it and the
        /// finalizer removes from it. As a static field initializer, it is set up before the first
        /// Create uses it.
        /// </summary>
        private static Wraps.WrapperDictionary<ShapeRange> s_Instances = new Wraps.WrapperDictionary<ShapeRange>();
    }
}
