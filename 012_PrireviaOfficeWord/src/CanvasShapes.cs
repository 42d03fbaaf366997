/*
 * Wraps an interop Word CanvasShapes collection. The Add methods forward their arguments to the
 * COM object in m_obj and wrap each returned shape through Shape.Create. BuildFreeform wraps its
 * builder through FreeformBuilder.Create, and Range wraps its result through ShapeRange.Create.
 * Enum arguments are cast by number to the Microsoft.Office.Core enums before each call. Callers
 * get raw interop objects only through UnderlyingCOMObject and Parent. Create reuses a wrapper
 * found in s_Instances, and the constructor and finalizer keep that registry in step.
 */
using System;

using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	
	public class CanvasShapes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.CanvasShapes
	{
		private Microsoft.Office.Interop.Word.CanvasShapes m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<CanvasShapes> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<CanvasShapes> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<CanvasShapes>();
		public static CanvasShapes Create(Microsoft.Office.Interop.Word.CanvasShapes obj)
		{
			CanvasShapes retVal = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey search = new Prirevia.Office.Wrappers.WeakKey(obj);
				retVal = s_Instances.Find(search);
				if (retVal == null)
					retVal = new CanvasShapes(obj, search);
			}
			return retVal;
		}
		public static CanvasShapes Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.CanvasShapes))
				return obj as CanvasShapes;
			else
				return CanvasShapes.Create(obj as Microsoft.Office.Interop.Word.CanvasShapes);
		
		}	
		private CanvasShapes(Microsoft.Office.Interop.Word.CanvasShapes obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CanvasShapes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
	
		~CanvasShapes()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		public object UnderlyingCOMObject
		{
			get{return m_obj;}
		}
		
		#region CanvasShapes Members
		/// <summary>
		/// The callout type is cast by number; the four floats go to COM unchanged.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shape AddCallout(Prirevia.Office.Framework.Core.MsoCalloutType Type, float Left, float Top, float Width, float Height)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddCallout((Microsoft.Office.Core.MsoCalloutType)Type, Left, Top, Width, Height));
		}
	
		public Prirevia.Office.Framework.Word.Shape AddConnector(Prirevia.Office.Framework.Core.MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddConnector((Microsoft.Office.Core.MsoConnectorType)Type, BeginX, BeginY, EndX, EndY));
		}
	
		/// <summary>
		/// SafeArrayOfPoints is passed by reference, so anything the COM call writes back reaches
		/// the caller's variable.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shape AddCurve(ref object SafeArrayOfPoints)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddCurve(ref SafeArrayOfPoints));
		}
	
		public Prirevia.Office.Framework.Word.Shape AddLabel(Prirevia.Office.Framework.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddLabel((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height));
		}
	
		public Prirevia.Office.Framework.Word.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddLine(BeginX, BeginY, EndX, EndY));
		}
	
		/// <summary>
		/// Only FileName is passed by value. The other six arguments go through by reference as
		/// object values, so any value COM writes back lands in the caller's variables.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddPicture(FileName, ref LinkToFile, ref SaveWithDocument, ref Left, ref Top, ref Width, ref Height));
		}
	
		public Prirevia.Office.Framework.Word.Shape AddPolyline(ref object SafeArrayOfPoints)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddPolyline(ref SafeArrayOfPoints));
		}
	
		/// <summary>
		/// Unlike the other Add methods, Type is a plain int and goes to COM without an enum cast.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shape AddShape(int Type, float Left, float Top, float Width, float Height)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddShape(Type, Left, Top, Width, Height));
		}
	
		/// <summary>
		/// The preset effect and both FontBold and FontItalic are cast by number to their Office
		/// core enums; text, font name, size and position pass unchanged.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shape AddTextEffect(Prirevia.Office.Framework.Core.MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, Prirevia.Office.Framework.Core.MsoTriState FontBold, Prirevia.Office.Framework.Core.MsoTriState FontItalic, float Left, float Top)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddTextEffect((Microsoft.Office.Core.MsoPresetTextEffect)PresetTextEffect, Text, FontName, FontSize, (Microsoft.Office.Core.MsoTriState)FontBold, (Microsoft.Office.Core.MsoTriState)FontItalic, Left, Top));
		}
	
		public Prirevia.Office.Framework.Word.Shape AddTextbox(Prirevia.Office.Framework.Core.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
		{
			return Prirevia.Office.Word.Shape.Create(m_obj.AddTextbox((Microsoft.Office.Core.MsoTextOrientation)Orientation, Left, Top, Width, Height));
		}
	
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
	
		/// <summary>
		/// The editing type is cast by number, X1 and Y1 are forwarded unchanged, and the returned
		/// builder is wrapped.
		/// </summary>
		public Prirevia.Office.Framework.Word.FreeformBuilder BuildFreeform(Prirevia.Office.Framework.Core.MsoEditingType EditingType, float X1, float Y1)
		{
			return Prirevia.Office.Word.FreeformBuilder.Create(m_obj.BuildFreeform((Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1));
		}
	
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}
	
		public int Creator
		{
			get{return m_obj.Creator;}
		}
		
	
		/// <summary>
		/// Index is passed by reference to the COM Item call, and the shape it returns is wrapped
		/// through Shape.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shape get_Item(ref object Index)
		{
			return Shape.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Wraps every shape in m_obj into a fresh list stored in m_Enumerable and returns that
		/// list's enumerator, so the enumeration reflects the canvas at the time of the call.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			
			m_Enumerable = new  global::System.Collections.Generic.List<Shape>();
			foreach (Microsoft.Office.Interop.Word.Shape obj in  m_obj ) 
			{
				m_Enumerable.Add(Shape.Create(obj));
			}
			return m_Enumerable.GetEnumerator();	
		}
		
		/// <summary>
		/// List built by the latest GetEnumerator call; it is null before the first call.
		/// </summary>
		private  global::System.Collections.Generic.List<Shape> m_Enumerable;
	
		public object Parent
		{
			get{return m_obj.Parent;}
		}
		
	
		/// <summary>
		/// Index goes by reference to COM, and the resulting shape range is wrapped through
		/// ShapeRange.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.ShapeRange Range(ref object Index)
		{
			return Prirevia.Office.Word.ShapeRange.Create(m_obj.Range(ref Index));
		}
	
		public void SelectAll()
		{
			m_obj.SelectAll();
		}
		
		#endregion
	}
}
