/*
 * Wraps an interop CanvasShapes collection so callers can add callouts, connectors, curves,
 * labels, lines, pictures, polylines, autoshapes, text effects and text boxes, and can read or
 * select the shapes it holds. Each Add method casts its Core enum arguments to interop enums,
 * passes positions and sizes unchanged to the COM call and wraps the returned shape with
 * Shape.Create. Range, Background, BuildFreeform and the indexer wrap their results the same way.
 * Enumeration builds a snapshot list of wrapped shapes.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;

	using Core = Prirevia.Office.Framework.Core;
	using PowerPoint = Prirevia.Office.Framework.PowerPoint;

	using Prirevia.Office;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Wrappers;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.CanvasShapes
	/// </summary>
	public class CanvasShapes : IWrapperObject, PowerPoint.CanvasShapes
	{

		#region Object instance management

		private Microsoft.Office.Interop.PowerPoint.CanvasShapes m_obj;
		private WeakWrapper<CanvasShapes> m_WeakWrapper;

		public static CanvasShapes Create(Microsoft.Office.Interop.PowerPoint.CanvasShapes obj)
		{
			CanvasShapes target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new CanvasShapes(obj, key);
				}
			}

			return target;
		}

		public static CanvasShapes Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.PowerPoint.CanvasShapes) ? Create(obj as Microsoft.Office.Interop.PowerPoint.CanvasShapes) : obj as CanvasShapes;
		}

		private CanvasShapes(Microsoft.Office.Interop.PowerPoint.CanvasShapes obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<CanvasShapes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~CanvasShapes()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		/// <summary>
		/// Shared by every CanvasShapes wrapper: Create reads it, the constructor adds to it and
		/// the finalizer removes from it.
		/// </summary>
		private static WrapperDictionary<CanvasShapes> s_Instances = new WrapperDictionary<CanvasShapes>();

		#region Functions

		public PowerPoint.Shape AddCallout(Core.MsoCalloutType Type, Single Left, Single Top, Single Width, Single Height)
		{
			// Left, Top, Width and Height reach the COM call as given; this wrapper does no range
			// check or unit conversion.
			return Shape.Create(m_obj.@AddCallout((Microsoft.Office.Core.MsoCalloutType)Type, Left, Top, Width, Height));
		}

		public PowerPoint.Shape AddConnector(Core.MsoConnectorType Type, Single BeginX, Single BeginY, Single EndX, Single EndY)
		{
			return Shape.Create(m_obj.@AddConnector((Microsoft.Office.Core.MsoConnectorType)Type, BeginX, BeginY, EndX, EndY));
		}

		public PowerPoint.Shape AddCurve(object SafeArrayOfPoints)
		{
			// SafeArrayOfPoints is an untyped object passed through as is, so this wrapper does no
			// checking of its contents.
			return Shape.Create(m_obj.@AddCurve(SafeArrayOfPoints));
		}

		public PowerPoint.Shape AddLabel(Core.MsoTextOrientation Orientation, Single Left, Single Top, Single Width, Single Height)
		{
			return Shape.Create(m_obj.@AddLabel((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height));
		}

		public PowerPoint.Shape AddLine(Single BeginX, Single BeginY, Single EndX, Single EndY)
		{
			return Shape.Create(m_obj.@AddLine(BeginX, BeginY, EndX, EndY));
		}

		public PowerPoint.Shape AddPicture(string FileName, Core.MsoTriState LinkToFile, Core.MsoTriState SaveWithDocument, Single Left, Single Top, Single Width, Single Height)
		{
			// Both MsoTriState flags are cast to the interop MsoTriState before the call, and
			// FileName is passed unchanged.
			return Shape.Create(m_obj.@AddPicture(FileName, (Microsoft.Office.Core.MsoTriState)LinkToFile, (Microsoft.Office.Core.MsoTriState)SaveWithDocument, Left, Top, Width, Height));
		}

		public PowerPoint.Shape AddPolyline(object SafeArrayOfPoints)
		{
			return Shape.Create(m_obj.@AddPolyline(SafeArrayOfPoints));
		}

		public PowerPoint.Shape AddShape(Core.MsoAutoShapeType Type, Single Left, Single Top, Single Width, Single Height)
		{
			return Shape.Create(m_obj.@AddShape((Microsoft.Office.Core.MsoAutoShapeType)Type, Left, Top, Width, Height));
		}

		public PowerPoint.Shape AddTextEffect(Core.MsoPresetTextEffect PresetTextEffect, string Text, string FontName, Single FontSize, Core.MsoTriState FontBold, Core.MsoTriState FontItalic, Single Left, Single Top)
		{
			// The eight arguments pass in the order the interop method takes them; only
			// PresetTextEffect, FontBold and FontItalic are converted by cast.
			return Shape.Create(m_obj.@AddTextEffect((Microsoft.Office.Core.MsoPresetTextEffect)PresetTextEffect, Text, FontName, FontSize, (Microsoft.Office.Core.MsoTriState)FontBold, (Microsoft.Office.Core.MsoTriState)FontItalic, Left, Top));
		}

		public PowerPoint.Shape AddTextbox(Core.MsoTextOrientation Orientation, Single Left, Single Top, Single Width, Single Height)
		{
			return Shape.Create(m_obj.@AddTextbox((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height));
		}

		#endregion

		#region Properties

		public object Application
		{
			get
			{
				return m_obj.@Application;
			}
		}

		public PowerPoint.Shape Background
		{
			get
			{
				return Shape.Create(m_obj.@Background);
			}
		}

		public PowerPoint.FreeformBuilder BuildFreeform(Core.MsoEditingType EditingType, Single X1, Single Y1)
		{
			// The result is wrapped by FreeformBuilder.Create, so the freeform is built through
			// that wrapper rather than through the COM object.
			return FreeformBuilder.Create(m_obj.@BuildFreeform((Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1));
		}

		public Int32 Count
		{
			get
			{
				return m_obj.@Count;
			}
		}

		public Int32 Creator
		{
			get
			{
				return m_obj.@Creator;
			}
		}

		private List<PowerPoint.Shape> m_Enumerable;

		public System.Collections.IEnumerator GetEnumerator()
		{
			// A new list replaces m_Enumerable on each call. It holds every shape wrapped at call
			// time and is not updated afterwards.
			m_Enumerable = new List<PowerPoint.Shape>();

			foreach (var item in m_obj)
			{
				m_Enumerable.Add(Shape.Create(item));
			}

			return m_Enumerable.GetEnumerator();
		}

		public Object Parent
		{
			get
			{
				return m_obj.@Parent;
			}
		}

		public PowerPoint.ShapeRange Range(object Index)
		{
			// Index is forwarded untouched, so any index form the COM Range accepts works here
			// too; the result is wrapped by ShapeRange.Create.
			return ShapeRange.Create(m_obj.@Range(Index));
		}

		public void SelectAll()
		{
			m_obj.@SelectAll();
		}

		#endregion

		#region Indexers

		/// <summary>
		/// Each lookup goes through Shape.Create, so it may return the wrapper already registered
		/// for that COM shape rather than a new one.
		/// </summary>
		public PowerPoint.Shape this[object Index] { get { return Shape.Create(m_obj[Index]); } }

		#endregion
	}
}
