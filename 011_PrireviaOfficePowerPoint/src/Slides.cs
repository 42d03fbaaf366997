/*
 * Wraps the interop Slides collection of a presentation behind the framework interface. Create
 * reuses a wrapper registered for the same COM collection or builds and registers one, and the
 * finalizer removes it. Members that yield one slide go through Slide.Create, and those that yield
 * several go through SlideRange.Create, so their results land in those registries.
 */
using Microsoft.Office.Interop.PowerPoint;
using Prirevia.Office.Wrappers;
using System;

namespace Prirevia.Office.PowerPoint {

	public class Slides : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Slides 
	{
		/// <summary>
		/// Null gives null; a registered wrapper is reused, and only a miss builds a new one.
		/// </summary>
		public static Prirevia.Office.PowerPoint.Slides Create(Microsoft.Office.Interop.PowerPoint.Slides obj) 
		{
			Prirevia.Office.PowerPoint.Slides objWrapper = null;
			if (obj != null)
			{
				WeakKey wk = new WeakKey(obj);
				objWrapper = s_Instances.Find(wk);
				if (objWrapper == null)
				{
					objWrapper = new Prirevia.Office.PowerPoint.Slides(obj, wk);
				}
			}
			return objWrapper;
		}
		
		public static Prirevia.Office.PowerPoint.Slides Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.PowerPoint.Slides)) return (obj as Prirevia.Office.PowerPoint.Slides);
			return Create(obj as Microsoft.Office.Interop.PowerPoint.Slides);
		}

		private Slides(Microsoft.Office.Interop.PowerPoint.Slides obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Prirevia.Office.PowerPoint.Slides>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		~Slides() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject 
		{
			get { return m_obj; }
		}
		
		/// <summary>
		/// Layout is converted to the interop enum by number, and the new COM slide is wrapped
		/// before it is returned.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Slide Add(int Index, Prirevia.Office.Framework.PowerPoint.PpSlideLayout Layout) { return Prirevia.Office.PowerPoint.Slide.Create(m_obj.Add(Index, (Microsoft.Office.Interop.PowerPoint.PpSlideLayout)Layout)); }
		public Prirevia.Office.Framework.PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }}
		public int Count { get { return m_obj.Count; }}
		public Prirevia.Office.Framework.PowerPoint.Slide FindBySlideID(int SlideID) { return Prirevia.Office.PowerPoint.Slide.Create(m_obj.FindBySlideID(SlideID)); }

		private System.Collections.Generic.List<Prirevia.Office.PowerPoint.Slide> m_Enumerable;
		/// <summary>
		/// Reads every slide from the COM enumerator into a fresh list before returning, so the
		/// enumeration is a snapshot and the field is replaced on each call. An item that is not an
		/// interop Slide would appear as null.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() 
		{
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.PowerPoint.Slide>();
			System.Collections.IEnumerator enumerator = m_obj.GetEnumerator();
			while (enumerator.MoveNext()) { m_Enumerable.Add(Prirevia.Office.PowerPoint.Slide.Create(enumerator.Current)); }
			return m_Enumerable.GetEnumerator();
		}
		
		/// <summary>
		/// Returns the COM result as is, without wrapping.
		/// </summary>
		public int InsertFromFile(string FileName, int Index, int SlideStart, int SlideEnd) { return m_obj.InsertFromFile(FileName, Index, SlideStart, SlideEnd); }
		public object Parent { get { return m_obj.Parent; }}
		public Prirevia.Office.Framework.PowerPoint.SlideRange Paste(int Index) { return SlideRange.Create(m_obj.Paste(Index)); }
		/// <summary>
		/// Index goes to COM unchanged, and the range it selects is wrapped as a SlideRange.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.SlideRange Range(object Index) { return SlideRange.Create(m_obj.Range(Index)); }
		public Prirevia.Office.Framework.PowerPoint.Slide this[object Index] { get { return Prirevia.Office.PowerPoint.Slide.Create(m_obj[Index]); }}

		private Microsoft.Office.Interop.PowerPoint.Slides m_obj;
		private WeakWrapper<Prirevia.Office.PowerPoint.Slides> m_WeakWrapper;
		/// <summary>
		/// Static registry shared by all Slides wrappers.
		/// </summary>
		private static WrapperDictionary<Prirevia.Office.PowerPoint.Slides> s_Instances = new WrapperDictionary<Prirevia.Office.PowerPoint.Slides>();
	}
}
