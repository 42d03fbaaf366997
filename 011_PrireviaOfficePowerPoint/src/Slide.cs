/*
 * Wraps a PowerPoint interop Slide so callers work through the framework Slide interface, reusing
 * a wrapper per COM object while the shared registry still holds it. Create is the only way in. It
 * builds a key from the COM object and asks the static registry for an existing wrapper. If none
 * is found, it runs the private constructor, which registers the new wrapper, and the finalizer
 * later takes that entry out. Members forward to the COM slide, wrap any returned COM objects
 * through the matching Create, and convert enums by numeric value.
 */
using Microsoft.Office.Interop.PowerPoint;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.PowerPoint {
	public class Slide : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Slide 
	{
		/// <summary>
		/// Returns null for a null slide. For a non-null slide, a wrapper the registry finds under
		/// the new key is returned instead of a new one, so a caller can get back an earlier
		/// wrapper. A new wrapper is built only on a miss.
		/// </summary>
		public static Prirevia.Office.PowerPoint.Slide Create(Microsoft.Office.Interop.PowerPoint.Slide obj) 
		{
			Prirevia.Office.PowerPoint.Slide objWrapper = null;
			if (obj != null)
			{
				WeakKey wk = new WeakKey(obj);
				objWrapper = s_Instances.Find(wk);
				if (objWrapper == null)
				{
					objWrapper = new Prirevia.Office.PowerPoint.Slide(obj, wk);
				}
			}
			return objWrapper;
		}
		
		/// <summary>
		/// Accepts an untyped value, such as an item from a COM enumerator. A COM slide goes to the
		/// typed overload. Anything else is as-cast to this wrapper type, so an existing wrapper
		/// comes back unchanged, while null or an unrelated object yields null.
		/// </summary>
		public static Prirevia.Office.PowerPoint.Slide Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.PowerPoint.Slide)) return (obj as Prirevia.Office.PowerPoint.Slide);
			return Create(obj as Microsoft.Office.Interop.PowerPoint.Slide);
		}

		/// <summary>
		/// Private so that every wrapper goes through Create; registering here is what lets the
		/// next Create find this instance.
		/// </summary>
		private Slide(Microsoft.Office.Interop.PowerPoint.Slide obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Prirevia.Office.PowerPoint.Slide>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Runs when the garbage collector finalizes the wrapper and removes its registry entry, so
		/// a later Create for the same slide builds a new wrapper rather than finding this one.
		/// </summary>
		~Slide() 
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
		/// <summary>
		/// The setter reads UnderlyingCOMObject from the given wrapper and casts it to the interop
		/// ColorScheme. A null value, or one wrapping another COM type, throws instead of being
		/// passed on; the Design setter below follows the same rule.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.ColorScheme ColorScheme { get { return Prirevia.Office.PowerPoint.ColorScheme.Create(m_obj.ColorScheme); } set {  m_obj.ColorScheme = (Microsoft.Office.Interop.PowerPoint.ColorScheme)value.UnderlyingCOMObject; }}
		public Prirevia.Office.Framework.PowerPoint.Comments Comments { get { return Prirevia.Office.PowerPoint.Comments.Create(m_obj.Comments); }}
		public void Copy() { m_obj.Copy(); }
		public void Cut() { m_obj.Cut(); }
		public void Delete() { m_obj.Delete(); }
		public Prirevia.Office.Framework.PowerPoint.Design Design { get { return Prirevia.Office.PowerPoint.Design.Create(m_obj.Design); } set {  m_obj.Design = (Microsoft.Office.Interop.PowerPoint.Design)value.UnderlyingCOMObject; }}
		/// <summary>
		/// Enum properties convert by numeric value in both directions, so each framework enum must
		/// give its members the same numbers as the interop enum.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState DisplayMasterShapes { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.DisplayMasterShapes; } set {  m_obj.DisplayMasterShapes = (Microsoft.Office.Core.MsoTriState)value; }}
		public Prirevia.Office.Framework.PowerPoint.SlideRange Duplicate() { return SlideRange.Create(m_obj.Duplicate()); }
		public void Export(string FileName, string FilterName, int ScaleWidth, int ScaleHeight) { ((Microsoft.Office.Interop.PowerPoint._Slide)m_obj).Export(FileName, FilterName, ScaleWidth, ScaleHeight); }
		public Prirevia.Office.Framework.Core.MsoTriState FollowMasterBackground { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FollowMasterBackground; } set {  m_obj.FollowMasterBackground = (Microsoft.Office.Core.MsoTriState)value; }}
		public Prirevia.Office.Framework.PowerPoint.HeadersFooters HeadersFooters { get { return Prirevia.Office.PowerPoint.HeadersFooters.Create(m_obj.HeadersFooters); }}
		public Prirevia.Office.Framework.PowerPoint.Hyperlinks Hyperlinks { get { return Prirevia.Office.PowerPoint.Hyperlinks.Create(m_obj.Hyperlinks); }}
		public Prirevia.Office.Framework.PowerPoint.PpSlideLayout Layout { get { return (Prirevia.Office.Framework.PowerPoint.PpSlideLayout)m_obj.Layout; } set {  m_obj.Layout = (Microsoft.Office.Interop.PowerPoint.PpSlideLayout)value; }}
		public Prirevia.Office.Framework.PowerPoint.Master Master { get { return Prirevia.Office.PowerPoint.Master.Create(m_obj.Master); }}
		public void MoveTo(int toPos) { m_obj.MoveTo(toPos); }
		public string Name { get { return m_obj.Name; } set {  m_obj.Name = value; }}
		/// <summary>
		/// The notes page comes back from COM as a slide range and is wrapped as one.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.SlideRange NotesPage { get { return SlideRange.Create(m_obj.NotesPage); }}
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

		private Microsoft.Office.Interop.PowerPoint.Slide m_obj;
		private WeakWrapper<Prirevia.Office.PowerPoint.Slide> m_WeakWrapper;
		/// <summary>
		/// Static, so one registry serves every Slide wrapper; SlideRange and the other wrapper
		/// classes here each keep their own.
		/// </summary>
		private static WrapperDictionary<Prirevia.Office.PowerPoint.Slide> s_Instances = new WrapperDictionary<Prirevia.Office.PowerPoint.Slide>();
	}
}
