/*
 * Wraps a COM Shape behind the framework Shape interface and hands out wrappers for the shape's
 * sub-objects. Each format, collection or diagram getter wraps its COM result through that type's
 * own Create, so callers get registry-backed wrappers throughout. Create reuses a wrapper stored
 * in the static registry under the object's WeakKey; otherwise it builds one whose constructor
 * registers it and whose finalizer removes it. Plain values pass straight through, enums convert
 * by cast, and methods forward their arguments to the COM shape unchanged.
 */
using System;

namespace Prirevia.Office.Core
{
	public class Shape : Prirevia.Office.Framework.IWrapperObject, global::Prirevia.Office.Framework.Core.Shape
	{
		#region Static members
		/// <summary>
		/// Registry for Shape wrappers only. Duplicate and ParentGroup also add to it, because they
		/// return their results through Create.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Shape> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Shape>();

		/// <summary>
		/// Returns null for a null COM shape. Getters that route a COM result through here, such as
		/// ParentGroup, therefore return null whenever that result is null.
		/// </summary>
		public static Shape Create(Microsoft.Office.Core.Shape obj)
		{
			Shape result = null;

			if (obj != null)
			{
				// The key is built before the lookup because it serves twice: as the search key,
				// and, on a miss, as the key the new wrapper registers under.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				result = s_Instances.Find(key);
				if (result == null)
				{
					// There is no explicit Add here because the constructor registers the new
					// wrapper. Constructing it is enough for the next Find with a matching key to
					// return it.
					result = new Shape(obj, key);
				}
			}

			return result;
		}
		
		public static Shape Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.Shape))
			{
				return obj as Shape;
			}
			return Create(obj as Microsoft.Office.Core.Shape);
		}
		#endregion

		private Microsoft.Office.Core.Shape m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Shape> m_WeakWrapper;

		/// <summary>
		/// Private so that wrappers are made only through Create, which checks the registry first.
		/// </summary>
		private Shape(
			Microsoft.Office.Core.Shape obj, 
			Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Shape>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes only this wrapper's own registry entry, identified by the WeakWrapper kept from
		/// construction.
		/// </summary>
		~Shape()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region IWrapperObject Members
		/// <summary>
		/// Gives code the raw COM shape when it must pass the object back to COM, as the ForeColor
		/// setter in ShadowFormat does for its own type.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion

		#region Shape Members
		/// <summary>
		/// A wrapper is looked up or built on every read; the getter keeps no cached reference.
		/// </summary>
		public global::Prirevia.Office.Framework.Core.Adjustments Adjustments
		{
			get
			{
				return Prirevia.Office.Core.Adjustments.Create(m_obj.Adjustments);
			}
		}

		public string AlternativeText
		{
			get
			{
				return m_obj.AlternativeText;
			}
			set
			{
				m_obj.AlternativeText = value;
			}
		}

		/// <summary>
		/// Returned as the raw COM object, not wrapped, as Parent and Vertices are too.
		/// </summary>
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		public void Apply()
		{
			m_obj.Apply();
		}

		/// <summary>
		/// Values map by number. The framework enum must therefore give each member the same number
		/// as the COM enum does.
		/// </summary>
		public global::Prirevia.Office.Framework.Core.MsoAutoShapeType AutoShapeType
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoAutoShapeType)m_obj.AutoShapeType;
			}
			set
			{
				m_obj.AutoShapeType = (Microsoft.Office.Core.MsoAutoShapeType)value;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoBlackWhiteMode BlackWhiteMode
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoBlackWhiteMode)m_obj.BlackWhiteMode;
			}
			set
			{
				m_obj.BlackWhiteMode = (Microsoft.Office.Core.MsoBlackWhiteMode)value;
			}
		}

		public global::Prirevia.Office.Framework.Core.CalloutFormat Callout
		{
			get
			{
				return Prirevia.Office.Core.CalloutFormat.Create(m_obj.Callout);
			}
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

		public global::Prirevia.Office.Framework.Core.CanvasShapes CanvasItems
		{
			get
			{
				return Prirevia.Office.Core.CanvasShapes.Create(m_obj.CanvasItems);
			}
		}

		/// <summary>
		/// Child, Connector, HasDiagram and the flip states have getters only. Changes to them go
		/// through COM methods such as Flip.
		/// </summary>
		public global::Prirevia.Office.Framework.Core.MsoTriState Child
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Child;
			}
		}

		public int ConnectionSiteCount
		{
			get
			{
				return m_obj.ConnectionSiteCount;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState Connector
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Connector;
			}
		}

		public global::Prirevia.Office.Framework.Core.ConnectorFormat ConnectorFormat
		{
			get
			{
				return Prirevia.Office.Core.ConnectorFormat.Create(m_obj.ConnectorFormat);
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public void Delete()
		{
			m_obj.Delete();
		}

		public global::Prirevia.Office.Framework.Core.IMsoDiagram Diagram
		{
			get
			{
				return Prirevia.Office.Core.IMsoDiagram.Create(m_obj.Diagram);
			}
		}

		public global::Prirevia.Office.Framework.Core.DiagramNode DiagramNode
		{
			get
			{
				return Prirevia.Office.Core.DiagramNode.Create(m_obj.DiagramNode);
			}
		}

		/// <summary>
		/// The copy that COM makes is wrapped through Create, so it gets its own registry entry
		/// keyed on the new COM shape.
		/// </summary>
		public global::Prirevia.Office.Framework.Core.Shape Duplicate()
		{
			return Create(m_obj.Duplicate());
		}

		public global::Prirevia.Office.Framework.Core.FillFormat Fill
		{
			get
			{
				return Prirevia.Office.Core.FillFormat.Create(m_obj.Fill);
			}
		}

		public void Flip(global::Prirevia.Office.Framework.Core.MsoFlipCmd FlipCmd)
		{
			m_obj.Flip(FlipCmd);
		}

		public global::Prirevia.Office.Framework.Core.GroupShapes GroupItems
		{
			get
			{
				return Prirevia.Office.Core.GroupShapes.Create(m_obj.GroupItems);
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState HasDiagram
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagram;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState HasDiagramNode
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagramNode;
			}
		}

		public float Height
		{
			get
			{
				return m_obj.Height;
			}
			set
			{
				m_obj.Height = value;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState HorizontalFlip
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HorizontalFlip;
			}
		}

		public int Id
		{
			get
			{
				return m_obj.Id;
			}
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

		public float Left
		{
			get
			{
				return m_obj.Left;
			}
			set
			{
				m_obj.Left = value;
			}
		}

		public global::Prirevia.Office.Framework.Core.LineFormat Line
		{
			get
			{
				return Prirevia.Office.Core.LineFormat.Create(m_obj.Line);
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState LockAspectRatio
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LockAspectRatio;
			}
			set
			{
				m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		public string Name
		{
			get
			{
				return m_obj.Name;
			}
			set
			{
				m_obj.Name = value;
			}
		}

		public global::Prirevia.Office.Framework.Core.ShapeNodes Nodes
		{
			get
			{
				return Prirevia.Office.Core.ShapeNodes.Create(m_obj.Nodes);
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Wrapped through this class's Create, so a null COM result gives null rather than an
		/// empty wrapper.
		/// </summary>
		public global::Prirevia.Office.Framework.Core.Shape ParentGroup
		{
			get
			{
				return Create(m_obj.ParentGroup);
			}
		}

		public void PickUp()
		{
			m_obj.PickUp();
		}

		public global::Prirevia.Office.Framework.Core.PictureFormat PictureFormat
		{
			get
			{
				return Prirevia.Office.Core.PictureFormat.Create(m_obj.PictureFormat);
			}
		}

		/// <summary>
		/// Write-only, with no getter, so RTF content cannot be read back through this wrapper.
		/// </summary>
		public string RTF
		{
			set
			{
				m_obj.RTF = value;
			}
		}

		public void RerouteConnections()
		{
			m_obj.RerouteConnections();
		}

		public float Rotation
		{
			get
			{
				return m_obj.Rotation;
			}
			set
			{
				m_obj.Rotation = value;
			}
		}

		/// <summary>
		/// Factor and both enum arguments go to COM unchanged; this wrapper does no range checking.
		/// </summary>
		public void ScaleHeight(float Factor, global::Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, global::Prirevia.Office.Framework.Core.MsoScaleFrom fScale)
		{
			m_obj.ScaleHeight(Factor, RelativeToOriginalSize, fScale);
		}

		public void ScaleWidth(float Factor, global::Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, global::Prirevia.Office.Framework.Core.MsoScaleFrom fScale)
		{
			m_obj.ScaleWidth(Factor, RelativeToOriginalSize, fScale);
		}

		public global::Prirevia.Office.Framework.Core.Script Script
		{
			get
			{
				return Prirevia.Office.Core.Script.Create(m_obj.Script);
			}
		}

		public void Select(object Replace)
		{
			m_obj.Select(Replace);
		}

		public void SetShapesDefaultProperties()
		{
			m_obj.SetShapesDefaultProperties();
		}

		public global::Prirevia.Office.Framework.Core.ShadowFormat Shadow
		{
			get
			{
				return Prirevia.Office.Core.ShadowFormat.Create(m_obj.Shadow);
			}
		}

		public global::Prirevia.Office.Framework.Core.TextEffectFormat TextEffect
		{
			get
			{
				return Prirevia.Office.Core.TextEffectFormat.Create(m_obj.TextEffect);
			}
		}

		public global::Prirevia.Office.Framework.Core.TextFrame TextFrame
		{
			get
			{
				return Prirevia.Office.Core.TextFrame.Create(m_obj.TextFrame);
			}
		}

		public global::Prirevia.Office.Framework.Core.ThreeDFormat ThreeD
		{
			get
			{
				return Prirevia.Office.Core.ThreeDFormat.Create(m_obj.ThreeD);
			}
		}

		public float Top
		{
			get
			{
				return m_obj.Top;
			}
			set
			{
				m_obj.Top = value;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoShapeType Type
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoShapeType)m_obj.Type;
			}
		}

		public global::Prirevia.Office.Framework.Core.ShapeRange Ungroup()
		{
			return Prirevia.Office.Core.ShapeRange.Create(m_obj.Ungroup());
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState VerticalFlip
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.VerticalFlip;
			}
		}

		/// <summary>
		/// Returned as the untyped COM value with no conversion, so callers must cast it
		/// themselves.
		/// </summary>
		public object Vertices
		{
			get
			{
				return m_obj.Vertices;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState Visible
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;
			}
			set
			{
				m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		public float Width
		{
			get
			{
				return m_obj.Width;
			}
			set
			{
				m_obj.Width = value;
			}
		}

		/// <summary>
		/// ZOrderCmd is forwarded as given. ZOrderPosition below reads the resulting position back
		/// from COM.
		/// </summary>
		public void ZOrder(global::Prirevia.Office.Framework.Core.MsoZOrderCmd ZOrderCmd)
		{
			m_obj.ZOrder(ZOrderCmd);
		}

		public int ZOrderPosition
		{
			get
			{
				return m_obj.ZOrderPosition;
			}
		}


		#endregion
	}
}
