/*
 * Wraps the interop SlideShowSettings of a presentation behind the framework interface, holding
 * the options used to start a show. Wrappers come only from Create, which reuses a registered
 * wrapper for the same COM object or builds and registers a new one; the finalizer removes the
 * entry. Properties read and write the COM object directly with nothing cached, so each set goes
 * straight to the COM object. Run starts the show and hands back the resulting window wrapped as a
 * SlideShowWindow.
 */
using Microsoft.Office.Interop.PowerPoint;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.PowerPoint {
	public class SlideShowSettings : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SlideShowSettings 
	{
		/// <summary>
		/// Gives null for a null argument. Otherwise it tries the registry first and constructs a
		/// wrapper only on a miss.
		/// </summary>
		public static Prirevia.Office.PowerPoint.SlideShowSettings Create(Microsoft.Office.Interop.PowerPoint.SlideShowSettings obj) 
		{
			Prirevia.Office.PowerPoint.SlideShowSettings objWrapper = null;
			if (obj != null)
			{
				WeakKey wk = new WeakKey(obj);
				objWrapper = s_Instances.Find(wk);
				if (objWrapper == null)
				{
					objWrapper = new Prirevia.Office.PowerPoint.SlideShowSettings(obj, wk);
				}
			}
			return objWrapper;
		}
		
		/// <summary>
		/// A COM SlideShowSettings goes to the typed overload. Other values are as-cast to this
		/// wrapper, so an existing wrapper is returned unchanged, and null or an unrelated object
		/// gives null.
		/// </summary>
		public static Prirevia.Office.PowerPoint.SlideShowSettings Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.PowerPoint.SlideShowSettings)) return (obj as Prirevia.Office.PowerPoint.SlideShowSettings);
			return Create(obj as Microsoft.Office.Interop.PowerPoint.SlideShowSettings);
		}

		/// <summary>
		/// Adds the new wrapper to the registry before Create returns it, so later lookups for the
		/// same COM object can find it.
		/// </summary>
		private SlideShowSettings(Microsoft.Office.Interop.PowerPoint.SlideShowSettings obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Prirevia.Office.PowerPoint.SlideShowSettings>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		~SlideShowSettings() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject 
		{
			get { return m_obj; }
		}
		
		/// <summary>
		/// Enum values cross between the framework and interop types by their numbers, in both the
		/// getter and the setter.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpSlideShowAdvanceMode AdvanceMode { get { return (Prirevia.Office.Framework.PowerPoint.PpSlideShowAdvanceMode)m_obj.AdvanceMode; } set {  m_obj.AdvanceMode = (Microsoft.Office.Interop.PowerPoint.PpSlideShowAdvanceMode)value; }}
		public Prirevia.Office.Framework.PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }}
		/// <summary>
		/// StartingSlide and EndingSlide are plain integers passed through with no range check in
		/// this class.
		/// </summary>
		public int EndingSlide { get { return m_obj.EndingSlide; } set {  m_obj.EndingSlide = value; }}
		public Prirevia.Office.Framework.Core.MsoTriState LoopUntilStopped { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LoopUntilStopped; } set {  m_obj.LoopUntilStopped = (Microsoft.Office.Core.MsoTriState)value; }}
		public Prirevia.Office.Framework.PowerPoint.NamedSlideShows NamedSlideShows { get { return Prirevia.Office.PowerPoint.NamedSlideShows.Create(m_obj.NamedSlideShows); }}
		public object Parent { get { return m_obj.Parent; }}
		public Prirevia.Office.Framework.PowerPoint.ColorFormat PointerColor { get { return ColorFormat.Create(m_obj.PointerColor); }}
		public Prirevia.Office.Framework.PowerPoint.PpSlideShowRangeType RangeType { get { return (Prirevia.Office.Framework.PowerPoint.PpSlideShowRangeType)m_obj.RangeType; } set {  m_obj.RangeType = (Microsoft.Office.Interop.PowerPoint.PpSlideShowRangeType)value; }}
		/// <summary>
		/// The window that COM returns is passed to SlideShowWindow.Create rather than exposed raw.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.SlideShowWindow Run() { return SlideShowWindow.Create(m_obj.Run()); }
		public Prirevia.Office.Framework.Core.MsoTriState ShowScrollbar { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.ShowScrollbar; } set {  m_obj.ShowScrollbar = (Microsoft.Office.Core.MsoTriState)value; }}
		public Prirevia.Office.Framework.PowerPoint.PpSlideShowType ShowType { get { return (Prirevia.Office.Framework.PowerPoint.PpSlideShowType)m_obj.ShowType; } set {  m_obj.ShowType = (Microsoft.Office.Interop.PowerPoint.PpSlideShowType)value; }}
		public Prirevia.Office.Framework.Core.MsoTriState ShowWithAnimation { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.ShowWithAnimation; } set {  m_obj.ShowWithAnimation = (Microsoft.Office.Core.MsoTriState)value; }}
		public Prirevia.Office.Framework.Core.MsoTriState ShowWithNarration { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.ShowWithNarration; } set {  m_obj.ShowWithNarration = (Microsoft.Office.Core.MsoTriState)value; }}
		public string SlideShowName { get { return m_obj.SlideShowName; } set {  m_obj.SlideShowName = value; }}
		public int StartingSlide { get { return m_obj.StartingSlide; } set {  m_obj.StartingSlide = value; }}

		private Microsoft.Office.Interop.PowerPoint.SlideShowSettings m_obj;
		private WeakWrapper<Prirevia.Office.PowerPoint.SlideShowSettings> m_WeakWrapper;
		/// <summary>
		/// Static registry shared by every SlideShowSettings wrapper.
		/// </summary>
		private static WrapperDictionary<Prirevia.Office.PowerPoint.SlideShowSettings> s_Instances = new WrapperDictionary<Prirevia.Office.PowerPoint.SlideShowSettings>();
	}
}
