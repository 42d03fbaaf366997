/*
 * Wraps a PowerPoint Shape behind the framework Shape interface, with each member forwarding to
 * the COM shape in m_obj. Plain values such as sizes, positions, names and counts pass straight
 * through, and Office and PowerPoint enums are cast by numeric value. Sub-objects such as fill,
 * line, text frame, table or shadow are wrapped through their own Create factories. Duplicate and
 * Ungroup return ShapeRange wrappers. Create consults the static s_Instances registry by WeakKey;
 * the constructor registers and the finalizer unregisters.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;

	public class Shape : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Shape
	{
		/// <summary>
		/// A null COM shape gives null. Otherwise the key built from the COM object is looked up,
		/// and a wrapper is constructed only when s_Instances.Find returns null.
		/// </summary>
		public static Shape Create(Microsoft.Office.Interop.PowerPoint.Shape obj)
		{
			Shape ret = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Shape(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Lets callers holding an untyped object, such as a COM Parent, get a wrapper. An interop
		/// Shape goes through the typed overload, an existing Shape wrapper comes back as is, and
		/// anything else yields null.
		/// </summary>
		public static Shape Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.Shape)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.Shape);
			return obj as Shape;
		}

		/// <summary>
		/// Adding to s_Instances here lets a later Create for the same key find this wrapper.
		/// m_WeakWrapper is kept because the finalizer must remove exactly this entry.
		/// </summary>
		private Shape(Microsoft.Office.Interop.PowerPoint.Shape obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PowerPoint.Shape>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes the wrapper and drops its registry entry.
		/// </summary>
		~Shape()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
	
		#region Shape Members

		public Prirevia.Office.Framework.PowerPoint.ActionSettings ActionSettings
		{
			get
			{
				return Prirevia.Office.PowerPoint.ActionSettings.Create(m_obj.ActionSettings);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.Adjustments Adjustments
		{
			get
			{
				return Prirevia.Office.PowerPoint.Adjustments.Create(m_obj.Adjustments);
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

		public Prirevia.Office.Framework.PowerPoint.AnimationSettings AnimationSettings
		{
			get
			{
				return Prirevia.Office.PowerPoint.AnimationSettings.Create(m_obj.AnimationSettings);
			}
		}

		/// <summary>
		/// Returned as the raw COM application object, not wrapped.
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

		public Prirevia.Office.Framework.Core.MsoAutoShapeType AutoShapeType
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

		public Prirevia.Office.Framework.Core.MsoBlackWhiteMode BlackWhiteMode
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

		public Prirevia.Office.Framework.PowerPoint.CalloutFormat Callout
		{
			get
			{
				return Prirevia.Office.PowerPoint.CalloutFormat.Create(m_obj.Callout);
			}
		}

		/// <summary>
		/// Each of the four canvas crop methods forwards Increment unchanged to the COM shape, and
		/// the COM side decides whether the call applies to this shape.
		/// </summary>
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

		public Prirevia.Office.Framework.PowerPoint.CanvasShapes CanvasItems
		{
			get
			{
				return Prirevia.Office.PowerPoint.CanvasShapes.Create(m_obj.CanvasItems);
			}
		}

		/// <summary>
		/// A read-only tri-state cast by number from the COM value. Connector, HasDiagram,
		/// HasDiagramNode, HasTable, HasTextFrame, the flip flags and Visible use the same pattern.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState Child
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

		public Prirevia.Office.Framework.Core.MsoTriState Connector
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Connector;
			}
		}

		public Prirevia.Office.Framework.PowerPoint.ConnectorFormat ConnectorFormat
		{
			get
			{
				return Prirevia.Office.PowerPoint.ConnectorFormat.Create(m_obj.ConnectorFormat);
			}
		}

		public void Copy()
		{
			m_obj.Copy();
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public void Cut()
		{
			m_obj.Cut();
		}

		public void Delete()
		{
			m_obj.Delete();
		}

		public Prirevia.Office.Framework.PowerPoint.Diagram Diagram
		{
			get
			{
				return Prirevia.Office.PowerPoint.Diagram.Create(m_obj.Diagram);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.DiagramNode DiagramNode
		{
			get
			{
				return Prirevia.Office.PowerPoint.DiagramNode.Create(m_obj.DiagramNode);
			}
		}

		/// <summary>
		/// The copy comes back from COM as a range, so it is wrapped as a ShapeRange rather than as
		/// a single Shape.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.ShapeRange Duplicate()
		{
			return Prirevia.Office.PowerPoint.ShapeRange.Create(m_obj.Duplicate());
		}

		/// <summary>
		/// Filter and ExportMode are cast by numeric value to the interop enums. PathName,
		/// ScaleWidth and ScaleHeight are forwarded unchanged.
		/// </summary>
		public void Export(string PathName, Prirevia.Office.Framework.PowerPoint.PpShapeFormat Filter, int ScaleWidth, int ScaleHeight, Prirevia.Office.Framework.PowerPoint.PpExportMode ExportMode)
		{
			m_obj.Export(PathName, (Microsoft.Office.Interop.PowerPoint.PpShapeFormat)Filter, ScaleWidth, ScaleHeight, (Microsoft.Office.Interop.PowerPoint.PpExportMode)ExportMode);
		}

		public Prirevia.Office.Framework.PowerPoint.FillFormat Fill
		{
			get
			{
				return Prirevia.Office.PowerPoint.FillFormat.Create(m_obj.Fill);
			}
		}

		public void Flip(Prirevia.Office.Framework.Core.MsoFlipCmd FlipCmd)
		{
			m_obj.Flip((Microsoft.Office.Core.MsoFlipCmd)FlipCmd);
		}

		public Prirevia.Office.Framework.PowerPoint.GroupShapes GroupItems
		{
			get
			{
				return Prirevia.Office.PowerPoint.GroupShapes.Create(m_obj.GroupItems);
			}
		}

		public Prirevia.Office.Framework.Core.MsoTriState HasDiagram
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagram;
			}
		}

		public Prirevia.Office.Framework.Core.MsoTriState HasDiagramNode
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasDiagramNode;
			}
		}

		public Prirevia.Office.Framework.Core.MsoTriState HasTable
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasTable;
			}
		}

		public Prirevia.Office.Framework.Core.MsoTriState HasTextFrame
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasTextFrame;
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

		public Prirevia.Office.Framework.Core.MsoTriState HorizontalFlip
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

		/// <summary>
		/// Moves the shape relative to its current Left: with Left 100 and Increment 25, Left
		/// afterwards reads 125. IncrementTop and IncrementRotation apply their increment the same
		/// relative way.
		/// </summary>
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

		public Prirevia.Office.Framework.PowerPoint.LineFormat Line
		{
			get
			{
				return Prirevia.Office.PowerPoint.LineFormat.Create(m_obj.Line);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.LinkFormat LinkFormat
		{
			get
			{
				return Prirevia.Office.PowerPoint.LinkFormat.Create(m_obj.LinkFormat);
			}
		}

		public Prirevia.Office.Framework.Core.MsoTriState LockAspectRatio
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

		public Prirevia.Office.Framework.PowerPoint.PpMediaType MediaType
		{
			get
			{
				return (Prirevia.Office.Framework.PowerPoint.PpMediaType)m_obj.MediaType;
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

		public Prirevia.Office.Framework.PowerPoint.ShapeNodes Nodes
		{
			get
			{
				return Prirevia.Office.PowerPoint.ShapeNodes.Create(m_obj.Nodes);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.OLEFormat OLEFormat
		{
			get
			{
				return Prirevia.Office.PowerPoint.OLEFormat.Create(m_obj.OLEFormat);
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
		/// m_obj.ParentGroup is typed as an interop Shape, so overload resolution picks the typed
		/// Create. That overload reuses a registered wrapper for the group or builds one.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Shape ParentGroup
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

		public Prirevia.Office.Framework.PowerPoint.PictureFormat PictureFormat
		{
			get
			{
				return Prirevia.Office.PowerPoint.PictureFormat.Create(m_obj.PictureFormat);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.PlaceholderFormat PlaceholderFormat
		{
			get
			{
				return Prirevia.Office.PowerPoint.PlaceholderFormat.Create(m_obj.PlaceholderFormat);
			}
		}

		/// <summary>
		/// Write-only: the setter forwards the string to the COM RTF property, and no getter is
		/// exposed.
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
		/// Factor is forwarded unchanged, while RelativeToOriginalSize and fScale are cast by
		/// numeric value. ScaleWidth below takes the same three arguments for the other axis.
		/// </summary>
		public void ScaleHeight(float Factor, Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, Prirevia.Office.Framework.Core.MsoScaleFrom fScale)
		{
			m_obj.ScaleHeight(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, (Microsoft.Office.Core.MsoScaleFrom)fScale);
		}

		public void ScaleWidth(float Factor, Prirevia.Office.Framework.Core.MsoTriState RelativeToOriginalSize, Prirevia.Office.Framework.Core.MsoScaleFrom fScale)
		{
			m_obj.ScaleWidth(Factor, (Microsoft.Office.Core.MsoTriState)RelativeToOriginalSize, (Microsoft.Office.Core.MsoScaleFrom)fScale);
		}

		/// <summary>
		/// Script belongs to the shared Office layer, so it is wrapped by
		/// Prirevia.Office.Core.Script.Create rather than by a PowerPoint wrapper.
		/// </summary>
		public Prirevia.Office.Framework.Core.Script Script
		{
			get
			{
				return Prirevia.Office.Core.Script.Create(m_obj.Script);
			}
		}

		/// <summary>
		/// Replace is cast to the Office tri-state and passed to COM, which uses it to decide
		/// whether this shape replaces the current selection or is added to it.
		/// </summary>
		public void Select(Prirevia.Office.Framework.Core.MsoTriState Replace)
		{
			m_obj.Select((Microsoft.Office.Core.MsoTriState)Replace);
		}

		public void SetShapesDefaultProperties()
		{
			m_obj.SetShapesDefaultProperties();
		}

		public Prirevia.Office.Framework.PowerPoint.ShadowFormat Shadow
		{
			get
			{
				return Prirevia.Office.PowerPoint.ShadowFormat.Create(m_obj.Shadow);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.SoundFormat SoundFormat
		{
			get
			{
				return Prirevia.Office.PowerPoint.SoundFormat.Create(m_obj.SoundFormat);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.Table Table
		{
			get
			{
				return Prirevia.Office.PowerPoint.Table.Create(m_obj.Table);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.Tags Tags
		{
			get
			{
				return Prirevia.Office.PowerPoint.Tags.Create(m_obj.Tags);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.TextEffectFormat TextEffect
		{
			get
			{
				return Prirevia.Office.PowerPoint.TextEffectFormat.Create(m_obj.TextEffect);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.TextFrame TextFrame
		{
			get
			{
				return Prirevia.Office.PowerPoint.TextFrame.Create(m_obj.TextFrame);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.ThreeDFormat ThreeD
		{
			get
			{
				return Prirevia.Office.PowerPoint.ThreeDFormat.Create(m_obj.ThreeD);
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

		public Prirevia.Office.Framework.Core.MsoShapeType Type
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoShapeType)m_obj.Type;
			}
		}

		/// <summary>
		/// The former group members come back from COM as a range and are wrapped through
		/// ShapeRange.Create.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.ShapeRange Ungroup()
		{
			return Prirevia.Office.PowerPoint.ShapeRange.Create(m_obj.Ungroup());
		}

		public Prirevia.Office.Framework.Core.MsoTriState VerticalFlip
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.VerticalFlip;
			}
		}

		/// <summary>
		/// Returned as the untyped object COM gives, with no wrapping or conversion.
		/// </summary>
		public object Vertices
		{
			get
			{
				return m_obj.Vertices;
			}
		}

		public Prirevia.Office.Framework.Core.MsoTriState Visible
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
		/// ZOrderCmd is cast by numeric value, and the resulting stacking position can then be read
		/// from ZOrderPosition.
		/// </summary>
		public void ZOrder(Prirevia.Office.Framework.Core.MsoZOrderCmd ZOrderCmd)
		{
			m_obj.ZOrder((Microsoft.Office.Core.MsoZOrderCmd)ZOrderCmd);
		}

		public int ZOrderPosition
		{
			get
			{
				return m_obj.ZOrderPosition;
			}
		}

		#endregion

		/// <summary>
		/// Registry shared by every Shape wrapper. It is separate from the other wrapper classes'
		/// registries because each class declares its own static field.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Shape> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Shape>();
		private Microsoft.Office.Interop.PowerPoint.Shape m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.PowerPoint.Shape> m_WeakWrapper;

	}
}
