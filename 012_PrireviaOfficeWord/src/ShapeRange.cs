/*
 * Wraps a Word interop ShapeRange so that callers work through the framework's ShapeRange
 * interface. Each member forwards to the held COM object. Framework enums are cast to the interop
 * enums, and object results are wrapped through the matching type's Create factory. Wrappers are
 * obtained only through Create, which first consults the static s_Instances table using a key
 * built from the COM object. The constructor adds each new wrapper to that table and the finalizer
 * removes it. UnderlyingCOMObject exposes the wrapped object for code that must pass it back to
 * interop calls.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using TW = Prirevia.Office.Core;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;
using T = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Implements two interfaces: the wrapper contract for reaching the COM object, and the
	/// framework ShapeRange interface that the rest of the program codes against.
	/// </summary>
	public class ShapeRange : IWrapperObject, Prirevia.Office.Framework.Word.ShapeRange
	{
		/// <summary>
		/// The interop object that every member forwards to; it is set once in the constructor and
		/// never replaced.
		/// </summary>
		Microsoft.Office.Interop.Word.ShapeRange m_obj;
		/// <summary>
		/// The entry this instance placed in s_Instances, kept so that the finalizer can remove
		/// exactly that entry.
		/// </summary>
		Wrappers.WeakWrapper<ShapeRange> m_WeakWrapper;
		/// <summary>
		/// Shared by all ShapeRange wrappers; Create looks here first, so a repeated request for
		/// the same COM object can receive a wrapper that was already built.
		/// </summary>
		static Wrappers.WrapperDictionary<ShapeRange> s_Instances = new Wrappers.WrapperDictionary<ShapeRange>();
		/// <summary>
		/// Holds the wrapped shapes from the most recent GetEnumerator call; each call replaces it.
		/// </summary>
		List<Shape> m_Enumerable;

		/// <summary>
		/// Returns null for null input. Otherwise it builds a WeakKey from obj and asks
		/// s_Instances.Find for a match. A new wrapper is built only when Find returns null, and
		/// the constructor, not this method, adds it to the table.
		/// </summary>
		public static ShapeRange Create(Microsoft.Office.Interop.Word.ShapeRange obj)
		{
			ShapeRange wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (wrapper == null)
				{
					wrapper = new ShapeRange(obj, key);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// Takes an untyped value. An interop ShapeRange goes through the typed overload, and an
		/// existing ShapeRange wrapper comes back unchanged. Any other value, including null,
		/// yields null.
		/// </summary>
		public static ShapeRange Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.ShapeRange )
			{
				return Create(obj as Microsoft.Office.Interop.Word.ShapeRange );
			}
			return obj as ShapeRange;
		}

		#region Constructor

		/// <summary>
		/// Private, so construction happens only through Create after its lookup; registering here
		/// keeps the table in step with every wrapper that is built.
		/// </summary>
		ShapeRange (Microsoft.Office.Interop.Word.ShapeRange obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<ShapeRange>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes this wrapper and drops this wrapper's entry
		/// from the shared table.
		/// </summary>
		~ShapeRange ()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#endregion
		#region IWrapperObject Members

		/// <summary>
		/// Hands the raw interop ShapeRange to callers that must pass it back into interop methods.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion

		public void Activate()
		{
			m_obj.Activate();
		}

        /// <summary>
        /// Child objects such as this one are wrapped on each read through their own Create, which
        /// may return a wrapper already held in that type's table.
        /// </summary>
        public T.Adjustments Adjustments
        {
            get { return Word.Adjustments.Create(m_obj.Adjustments); }
        }

		/// <summary>
		/// The cast to the interop enum keeps the numeric value, so both enums must number their
		/// members alike; RelativeTo is passed through as given.
		/// </summary>
		public void Align(MsoAlignCmd Align, int RelativeTo)
		{
			m_obj.Align((Microsoft.Office.Core.MsoAlignCmd)Align, RelativeTo);
		}

		public string AlternativeText
		{
			get { return m_obj.AlternativeText; }
			set { m_obj.AlternativeText = value; }
		}

        public T.Range Anchor
        {
            get { return Range.Create(m_obj.Anchor); }
        }

        public T.Application Application
        {
            get { return Word.Application.Create(m_obj.Application); }
        }

		public void Apply()
		{
			m_obj.Apply();
		}

		public MsoAutoShapeType AutoShapeType
		{
			get { return (MsoAutoShapeType)m_obj.AutoShapeType; }
			set { m_obj.AutoShapeType = (Microsoft.Office.Core.MsoAutoShapeType)value; }
		}

        public T.CalloutFormat Callout
        {
            get { return CalloutFormat.Create(m_obj.Callout); }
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

        public T.CanvasShapes CanvasItems
        {
            get { return CanvasShapes.Create(m_obj.CanvasItems); }
        }

		/// <summary>
		/// Word reports tri-state values as the interop enum, and they are cast by number to the
		/// framework MsoTriState.
		/// </summary>
		public MsoTriState Child
		{
			get { return (MsoTriState)m_obj.Child; }
		}

		public int ConnectionSiteCount
		{
			get { return m_obj.ConnectionSiteCount; }
		}

		public MsoTriState Connector
		{
			get { return (MsoTriState)m_obj.Connector; }
		}

        public T.ConnectorFormat ConnectorFormat
        {
            get { return Word.ConnectorFormat.Create(m_obj.ConnectorFormat); }
        }

        public T.Frame ConvertToFrame()
        {
            return Frame.Create(m_obj.ConvertToFrame());
        }

        public T.InlineShape ConvertToInlineShape()
        {
            return InlineShape.Create(m_obj.ConvertToInlineShape());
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

		/// <summary>
		/// The diagram is wrapped by the core library's IMsoDiagram factory under the TW alias, not
		/// by a Word wrapper.
		/// </summary>
		public Prirevia.Office.Framework.Core.IMsoDiagram Diagram
		{
            get { return TW.IMsoDiagram.Create(m_obj.Diagram); }
		}

        public T.DiagramNode DiagramNode
        {
            get { return Word.DiagramNode.Create(m_obj.DiagramNode); }
        }

		public void Distribute(MsoDistributeCmd Distribute, int RelativeTo)
		{
			m_obj.Distribute((Microsoft.Office.Core.MsoDistributeCmd)Distribute, RelativeTo);
		}

        /// <summary>
        /// The interop range that Word returns is wrapped through Create, so a null result from
        /// Word gives a null wrapper.
        /// </summary>
        public T.ShapeRange Duplicate()
        {
            return ShapeRange.Create(m_obj.Duplicate());
        }

        public T.FillFormat Fill
        {
            get { return FillFormat.Create(m_obj.Fill); }
        }

		public void Flip(MsoFlipCmd FlipCmd)
		{
			m_obj.Flip((Microsoft.Office.Core.MsoFlipCmd)FlipCmd);
		}

		/// <summary>
		/// Index is forwarded by reference exactly as given, and the resulting interop Shape is
		/// wrapped through Shape.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shape get_Item(ref object Index)
		{
			return Shape.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Walks the COM collection once, wraps each Shape into a new list and returns an
		/// enumerator over that list. Shapes added or removed later are not seen by that
		/// enumerator.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Shape>();
			foreach(Microsoft.Office.Interop.Word.Shape i in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Word.Shape.Create(i));
			}

			return m_Enumerable.GetEnumerator();
		}

        public T.Shape Group()
        {
            return Shape.Create(m_obj.Group());
        }

        public T.GroupShapes GroupItems
        {
            get { return GroupShapes.Create(m_obj.GroupItems); }
        }

		public MsoTriState HasDiagram
		{
			get { return (MsoTriState)m_obj.HasDiagram; }
		}

		public MsoTriState HasDiagramNode
		{
			get { return (MsoTriState)m_obj.HasDiagramNode; }
		}

		public float Height
		{
			get { return m_obj.Height; }
			set { m_obj.Height = value; }
		}

		public MsoTriState HorizontalFlip
		{
			get { return (MsoTriState)m_obj.HorizontalFlip; }
		}

        public T.Hyperlink Hyperlink
        {
            get { return Word.Hyperlink.Create(m_obj.Hyperlink); }
        }

		public int ID
		{
			get { return m_obj.ID; }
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

		public int LayoutInCell
		{
			get { return m_obj.LayoutInCell; }
            set { m_obj.LayoutInCell = value; }
        }

		public float Left
		{
			get { return m_obj.Left; }
			set { m_obj.Left = value; }
		}

        public T.LineFormat Line
        {
            get { return LineFormat.Create(m_obj.Line); }
        }

		public int LockAnchor
		{
			get { return m_obj.LockAnchor; }
            set { m_obj.LockAnchor = value; }
        }

		public MsoTriState LockAspectRatio
		{
			get { return (MsoTriState)m_obj.LockAspectRatio; }
			set { m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value; }
		}

		public string Name
		{
			get { return m_obj.Name; }
			set { m_obj.Name = value; }
		}

        public T.ShapeNodes Nodes
        {
            get { return ShapeNodes.Create(m_obj.Nodes); }
        }

		/// <summary>
		/// Unlike the other object-valued members, the parent is returned as the raw interop object
		/// without wrapping; callers must cast it or pass it to a Create themselves.
		/// </summary>
		public object Parent
		{
			get { return m_obj.Parent; }
		}

        public T.Shape ParentGroup
        {
            get { return Shape.Create(m_obj.ParentGroup); }
        }

		public void PickUp()
		{
			m_obj.PickUp();
		}

        public T.PictureFormat PictureFormat
        {
            get { return Word.PictureFormat.Create(m_obj.PictureFormat); }
        }

		/// <summary>
		/// Write-only: there is no getter, so RTF can be pushed into the range through this wrapper
		/// but not read back.
		/// </summary>
		public string RTF
		{
			set { m_obj.RTF = value; }
		}

        public T.Shape Regroup()
        {
            return Shape.Create(m_obj.Regroup());
        }

        /// <summary>
        /// The Word-specific enum is cast between T.WdRelativeHorizontalPosition and the interop
        /// type by numeric value, in both directions.
        /// </summary>
        public T.WdRelativeHorizontalPosition RelativeHorizontalPosition
        {
            get { return (T.WdRelativeHorizontalPosition)m_obj.RelativeHorizontalPosition; }
            set { m_obj.RelativeHorizontalPosition = (Microsoft.Office.Interop.Word.WdRelativeHorizontalPosition)value; }
        }

        public T.WdRelativeVerticalPosition RelativeVerticalPosition
        {
            get { return (T.WdRelativeVerticalPosition)m_obj.RelativeVerticalPosition; }
            set { m_obj.RelativeVerticalPosition = (Microsoft.Office.Interop.Word.WdRelativeVerticalPosition)value; }
        }

		public void RerouteConnections()
		{
			m_obj.RerouteConnections();
		}

		public float Rotation
		{
			get { return m_obj.Rotation; }
			set { m_obj.Rotation = value; }
		}

		/// <summary>
		/// Both enum arguments are converted by cast, while Factor goes to Word unchanged.
		/// </summary>
		public void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom Scale)
		{
			m_obj.ScaleHeight(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, (Microsoft.Office.Core.MsoScaleFrom)Scale);
		}

		public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom Scale)
		{
			m_obj.ScaleWidth(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, (Microsoft.Office.Core.MsoScaleFrom)Scale);
		}

		/// <summary>
		/// Replace is passed by reference straight through to the interop Select.
		/// </summary>
		public void Select(ref object Replace)
		{
			m_obj.Select(ref Replace );
		}

		public void SetShapesDefaultProperties()
		{
			m_obj.SetShapesDefaultProperties();
		}

        public T.ShadowFormat Shadow
        {
            get { return ShadowFormat.Create(m_obj.Shadow); }
        }

        public T.TextEffectFormat TextEffect
        {
            get { return TextEffectFormat.Create(m_obj.TextEffect); }
        }

        public T.TextFrame TextFrame
        {
            get { return Word.TextFrame.Create(m_obj.TextFrame); }
        }

        public T.ThreeDFormat ThreeD
        {
            get { return ThreeDFormat.Create(m_obj.ThreeD); }
        }

		public float Top
		{
			get { return m_obj.Top; }
			set { m_obj.Top = value; }
		}

		public MsoShapeType Type
		{
			get { return (MsoShapeType)m_obj.Type; }
		}

        /// <summary>
        /// The interop result is wrapped through ShapeRange.Create in the same way as Duplicate's.
        /// </summary>
        public T.ShapeRange Ungroup()
        {
            return ShapeRange.Create(m_obj.Ungroup());
        }

		public MsoTriState VerticalFlip
		{
			get { return (MsoTriState)m_obj.VerticalFlip; }
		}

		/// <summary>
		/// Returned exactly as Word gives it, as an untyped object with no conversion.
		/// </summary>
		public object Vertices
		{
			get { return m_obj.Vertices; }
		}

		public MsoTriState Visible
		{
			get { return (MsoTriState)m_obj.Visible; }
			set { m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value; }
		}

		public float Width
		{
			get { return m_obj.Width; }
			set { m_obj.Width = value; }
		}

        public T.WrapFormat WrapFormat
        {
            get { return Word.WrapFormat.Create(m_obj.WrapFormat); }
        }

		public void ZOrder(MsoZOrderCmd ZOrderCmd)
		{
			m_obj.ZOrder((Microsoft.Office.Core.MsoZOrderCmd)ZOrderCmd);
		}

		public int ZOrderPosition
		{
			get { return m_obj.ZOrderPosition; }
		}
	}
}
