/*
 * Wraps the interop SlideShowView, the view of a running show, behind the framework interface.
 * Create and the registry work as in the other wrappers: a wrapper already registered for the COM
 * object is reused, otherwise the private constructor builds and registers one, and the finalizer
 * removes it. Navigation and drawing methods forward directly to COM. The slides the view reports
 * come back through Slide.Create, so they share the Slide registry with wrappers obtained
 * elsewhere.
 */
using Microsoft.Office.Interop.PowerPoint;
using Prirevia.Office.Wrappers;
using System;

namespace Prirevia.Office.PowerPoint {

	public class SlideShowView : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SlideShowView 
	{
		/// <summary>
		/// Null gives null; otherwise the registry is checked before a new wrapper is made.
		/// </summary>
		public static Prirevia.Office.PowerPoint.SlideShowView Create(Microsoft.Office.Interop.PowerPoint.SlideShowView obj) 
		{
			Prirevia.Office.PowerPoint.SlideShowView objWrapper = null;
			if (obj != null)
			{
				WeakKey wk = new WeakKey(obj);
				objWrapper = s_Instances.Find(wk);
				if (objWrapper == null)
				{
					objWrapper = new Prirevia.Office.PowerPoint.SlideShowView(obj, wk);
				}
			}
			return objWrapper;
		}
		
		/// <summary>
		/// Sends a COM view to the typed overload and as-casts anything else, so an existing
		/// wrapper passes through while null or another type gives null.
		/// </summary>
		public static Prirevia.Office.PowerPoint.SlideShowView Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.PowerPoint.SlideShowView)) return (obj as Prirevia.Office.PowerPoint.SlideShowView);
			return Create(obj as Microsoft.Office.Interop.PowerPoint.SlideShowView);
		}

		private SlideShowView(Microsoft.Office.Interop.PowerPoint.SlideShowView obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Prirevia.Office.PowerPoint.SlideShowView>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		~SlideShowView() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject 
		{
			get { return m_obj; }
		}
		
		public Prirevia.Office.Framework.Core.MsoTriState AcceleratorsEnabled { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AcceleratorsEnabled; } set {  m_obj.AcceleratorsEnabled = (Microsoft.Office.Core.MsoTriState)value; }}
		/// <summary>
		/// AdvanceMode is read-only here, while the SlideShowSettings wrapper also lets it be set.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpSlideShowAdvanceMode AdvanceMode { get { return (Prirevia.Office.Framework.PowerPoint.PpSlideShowAdvanceMode)m_obj.AdvanceMode; }}
		public Prirevia.Office.Framework.PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }}
		public int CurrentShowPosition { get { return m_obj.CurrentShowPosition; }}
		public void DrawLine(float BeginX, float BeginY, float EndX, float EndY) { m_obj.DrawLine(BeginX, BeginY, EndX, EndY); }
		public void EndNamedShow() { m_obj.EndNamedShow(); }
		public void EraseDrawing() { m_obj.EraseDrawing(); }
		public void Exit() { m_obj.Exit(); }
		public void First() { m_obj.First(); }
		public void GotoNamedShow(string SlideShowName) { m_obj.GotoNamedShow(SlideShowName); }
		/// <summary>
		/// ResetSlide is converted to the interop tri-state by its numeric value before the call.
		/// </summary>
		public void GotoSlide(int Index, Prirevia.Office.Framework.Core.MsoTriState ResetSlide) { m_obj.GotoSlide (Index, (Microsoft.Office.Core.MsoTriState)ResetSlide); }
		/// <summary>
		/// pTracker must not be null, since its UnderlyingCOMObject is read. If that object is not
		/// an interop MouseTracker, the as-cast passes null to COM instead of throwing here.
		/// </summary>
		public void InstallTracker(Prirevia.Office.Framework.PowerPoint.MouseTracker pTracker, Prirevia.Office.Framework.Core.MsoTriState Presenter) { m_obj.InstallTracker (pTracker.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.MouseTracker, (Microsoft.Office.Core.MsoTriState)Presenter); }
		public Prirevia.Office.Framework.Core.MsoTriState IsNamedShow { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.IsNamedShow; }}
		public void Last() { m_obj.Last(); }
		/// <summary>
		/// A null slide from COM comes back as null through Slide.Create.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Slide LastSlideViewed { get { return Prirevia.Office.PowerPoint.Slide.Create(m_obj.LastSlideViewed); }}
		public void Next() { m_obj.Next(); }
		public object Parent { get { return m_obj.Parent; }}
		public Prirevia.Office.Framework.PowerPoint.ColorFormat PointerColor { get { return ColorFormat.Create(m_obj.PointerColor); }}
		public Prirevia.Office.Framework.PowerPoint.PpSlideShowPointerType PointerType { get { return (Prirevia.Office.Framework.PowerPoint.PpSlideShowPointerType)m_obj.PointerType; } set {  m_obj.PointerType = (Microsoft.Office.Interop.PowerPoint.PpSlideShowPointerType)value; }}
		public float PresentationElapsedTime { get { return m_obj.PresentationElapsedTime; }}
		public void Previous() { m_obj.Previous(); }
		public void ResetSlideTime() { m_obj.ResetSlideTime(); }
		public Prirevia.Office.Framework.PowerPoint.Slide Slide { get { return Prirevia.Office.PowerPoint.Slide.Create(m_obj.Slide); }}
		public float SlideElapsedTime { get { return m_obj.SlideElapsedTime; } set {  m_obj.SlideElapsedTime = value; }}
		public string SlideShowName { get { return m_obj.SlideShowName; }}
		/// <summary>
		/// The State setter hands COM the interop enum member with the same number.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpSlideShowState State { get { return (Prirevia.Office.Framework.PowerPoint.PpSlideShowState)m_obj.State; } set {  m_obj.State = (Microsoft.Office.Interop.PowerPoint.PpSlideShowState)value; }}
		public int Zoom { get { return m_obj.Zoom; }}

		private Microsoft.Office.Interop.PowerPoint.SlideShowView m_obj;
		private WeakWrapper<Prirevia.Office.PowerPoint.SlideShowView> m_WeakWrapper;
		/// <summary>
		/// Static registry shared by every SlideShowView wrapper.
		/// </summary>
		private static WrapperDictionary<Prirevia.Office.PowerPoint.SlideShowView> s_Instances = new WrapperDictionary<Prirevia.Office.PowerPoint.SlideShowView>();
	}
}
