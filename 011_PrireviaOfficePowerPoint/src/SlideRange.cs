/*
 * Wraps a PowerPoint interop SlideRange, a set of slides handled as one, behind the framework
 * SlideRange interface. It uses the same registry pattern as the other wrappers: Create looks up a
 * wrapper by a key built from the COM object, the private constructor registers a new one, and the
 * finalizer removes it. Most members forward straight to the range. Enumeration and the indexer
 * hand out Slide wrappers via Slide.Create, while Duplicate and NotesPage rewrap their results
 * through this class's own Create.
 */
using Microsoft.Office.Interop.PowerPoint;
using Prirevia.Office.Wrappers;
using System;

namespace Prirevia.Office.PowerPoint {

	public class SlideRange : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SlideRange 
	{
		/// <summary>
		/// Null in, null out. Otherwise a wrapper the registry already holds for this range is
		/// returned, and a new one is built only when none is found.
		/// </summary>
		public static Prirevia.Office.PowerPoint.SlideRange Create(Microsoft.Office.Interop.PowerPoint.SlideRange obj) 
		{
			Prirevia.Office.PowerPoint.SlideRange objWrapper = null;
			if (obj != null)
			{
				WeakKey wk = new WeakKey(obj);
				objWrapper = s_Instances.Find(wk);
				if (objWrapper == null)
				{
					objWrapper = new Prirevia.Office.PowerPoint.SlideRange(obj, wk);
				}
			}
			return objWrapper;
		}
		
		/// <summary>
		/// A COM SlideRange is sent to the typed overload. Any other value, including an existing
		/// wrapper, is returned through an as-cast, which gives null for null or for a different
		/// type.
		/// </summary>
		public static Prirevia.Office.PowerPoint.SlideRange Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.PowerPoint.SlideRange)) return (obj as Prirevia.Office.PowerPoint.SlideRange);
			return Create(obj as Microsoft.Office.Interop.PowerPoint.SlideRange);
		}

		private SlideRange(Microsoft.Office.Interop.PowerPoint.SlideRange obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Prirevia.Office.PowerPoint.SlideRange>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Takes this wrapper's entry out of the shared registry once the garbage collector
		/// finalizes it.
		/// </summary>
		~SlideRange() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject 
		{
			get { return m_obj; }
		}
		
		public Prirevia.Office.Framework.PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }}
		public void ApplyTemplate(string FileName) { m_obj.ApplyTemplate(FileName); }
		public Prirevia.Office.Framework.PowerPoint.ShapeRange Background { get { return ShapeRange.Create(m_obj.Background); }}
		public Prirevia.Office.Framework.PowerPoint.ColorScheme ColorScheme { get { return Prirevia.Office.PowerPoint.ColorScheme.Create(m_obj.ColorScheme); } set {  m_obj.ColorScheme = (Microsoft.Office.Interop.PowerPoint.ColorScheme)value.UnderlyingCOMObject; }}
		public Prirevia.Office.Framework.PowerPoint.Comments Comments { get { return Prirevia.Office.PowerPoint.Comments.Create(m_obj.Comments); }}
		public void Copy() { m_obj.Copy(); }
		/// <summary>
		/// Count is read from COM on each call, not cached.
		/// </summary>
		public int Count { get { return m_obj.Count; }}
		public void Cut() { m_obj.Cut(); }
		public void Delete() { m_obj.Delete(); }
		public Prirevia.Office.Framework.PowerPoint.Design Design { get { return Prirevia.Office.PowerPoint.Design.Create(m_obj.Design); } set {  m_obj.Design = (Microsoft.Office.Interop.PowerPoint.Design)value.UnderlyingCOMObject; }}
		public Prirevia.Office.Framework.Core.MsoTriState DisplayMasterShapes { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.DisplayMasterShapes; } set {  m_obj.DisplayMasterShapes = (Microsoft.Office.Core.MsoTriState)value; }}
		/// <summary>
		/// The new COM range that Duplicate returns is wrapped through this class's Create like any
		/// other range.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.SlideRange Duplicate() { return Create(m_obj.Duplicate()); }
		public void Export(string FileName, string FilterName, int ScaleWidth, int ScaleHeight) { m_obj.Export(FileName, FilterName, ScaleWidth, ScaleHeight); }
		public Prirevia.Office.Framework.Core.MsoTriState FollowMasterBackground { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FollowMasterBackground; } set {  m_obj.FollowMasterBackground = (Microsoft.Office.Core.MsoTriState)value; }}

		/// <summary>
		/// Holds the snapshot list from the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private System.Collections.Generic.List<Prirevia.Office.PowerPoint.Slide> m_Enumerable;
		/// <summary>
		/// Walks the COM enumerator to the end before returning, so enumeration works on a
		/// snapshot: slides added or removed afterwards do not appear in an enumeration already
		/// started. Each item passes through Slide.Create(object), so an item that is not an
		/// interop Slide shows up as null. For a range of three slides, all three wrappers are
		/// created or looked up before the first MoveNext on the returned enumerator.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() 
		{
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.PowerPoint.Slide>();
			System.Collections.IEnumerator enumerator = m_obj.GetEnumerator();
			while (enumerator.MoveNext()) { m_Enumerable.Add(Prirevia.Office.PowerPoint.Slide.Create(enumerator.Current)); }
			return m_Enumerable.GetEnumerator();
		}
		
		public Prirevia.Office.Framework.PowerPoint.HeadersFooters HeadersFooters { get { return Prirevia.Office.PowerPoint.HeadersFooters.Create(m_obj.HeadersFooters); }}
		public Prirevia.Office.Framework.PowerPoint.Hyperlinks Hyperlinks { get { return Prirevia.Office.PowerPoint.Hyperlinks.Create(m_obj.Hyperlinks); }}
		public Prirevia.Office.Framework.PowerPoint.PpSlideLayout Layout { get { return (Prirevia.Office.Framework.PowerPoint.PpSlideLayout)m_obj.Layout; } set {  m_obj.Layout = (Microsoft.Office.Interop.PowerPoint.PpSlideLayout)value; }}
		public Prirevia.Office.Framework.PowerPoint.Master Master { get { return Prirevia.Office.PowerPoint.Master.Create(m_obj.Master); }}
		public void MoveTo(int toPos) { m_obj.MoveTo(toPos); }
		public string Name { get { return m_obj.Name; } set {  m_obj.Name = value; }}
		public Prirevia.Office.Framework.PowerPoint.SlideRange NotesPage { get { return Create(m_obj.NotesPage); }}
		public object Parent { get { return m_obj.Parent; }}
		public int PrintSteps { get { return m_obj.PrintSteps; }}
		public Prirevia.Office.Framework.Core.Scripts Scripts { get { return Prirevia.Office.Core.Scripts.Create(m_obj.Scripts); }}
		public void Select() { m_obj.Select(); }
		public Prirevia.Office.Framework.PowerPoint.Shapes Shapes { get { return Prirevia.Office.PowerPoint.Shapes.Create(m_obj.Shapes); }}
		public int SlideID { get { return m_obj.SlideID; }}
		public int SlideIndex { get { return m_obj.SlideIndex; }}
		public int SlideNumber { get { return m_obj.SlideNumber; }}
		public Prirevia.Office.Framework.PowerPoint.SlideShowTransition SlideShowTransition { get { return Prirevia.Office.PowerPoint.SlideShowTransition.Create(m_obj.SlideShowTransition); }}
		public Prirevia.Office.Framework.PowerPoint.Tags Tags { get { return Prirevia.Office.PowerPoint.Tags.Create(m_obj.Tags); }}
		public Prirevia.Office.Framework.PowerPoint.TimeLine TimeLine { get { return Prirevia.Office.PowerPoint.TimeLine.Create(m_obj.TimeLine); }}
		/// <summary>
		/// Index is handed to the COM indexer unchanged, so whatever index kinds the interop range
		/// accepts also work here. The resulting slide is wrapped or looked up in the Slide
		/// registry.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Slide this[object Index] { get { return Prirevia.Office.PowerPoint.Slide.Create(m_obj[Index]); }}

		private Microsoft.Office.Interop.PowerPoint.SlideRange m_obj;
		private WeakWrapper<Prirevia.Office.PowerPoint.SlideRange> m_WeakWrapper;
		/// <summary>
		/// Static registry shared by all SlideRange wrappers, separate from the Slide registry.
		/// </summary>
		private static WrapperDictionary<Prirevia.Office.PowerPoint.SlideRange> s_Instances = new WrapperDictionary<Prirevia.Office.PowerPoint.SlideRange>();
	}
}
