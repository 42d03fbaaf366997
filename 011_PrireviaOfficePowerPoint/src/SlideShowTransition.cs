/*
 * Wraps the interop SlideShowTransition, which describes how a slide enters and advances during a
 * show. As with the other wrappers, Create returns a registered wrapper for the same COM object or
 * builds one whose constructor registers it, and the finalizer drops the entry. Members forward to
 * the COM object. Tri-state and enum values are converted by number, and SoundEffect is wrapped
 * through its own Create.
 */
using Microsoft.Office.Interop.PowerPoint;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.PowerPoint {
	public class SlideShowTransition : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SlideShowTransition 
	{
		/// <summary>
		/// Null yields null; a registry hit is reused, and a miss builds and registers a new
		/// wrapper.
		/// </summary>
		public static Prirevia.Office.PowerPoint.SlideShowTransition Create(Microsoft.Office.Interop.PowerPoint.SlideShowTransition obj) 
		{
			Prirevia.Office.PowerPoint.SlideShowTransition objWrapper = null;
			if (obj != null)
			{
				WeakKey wk = new WeakKey(obj);
				objWrapper = s_Instances.Find(wk);
				if (objWrapper == null)
				{
					objWrapper = new Prirevia.Office.PowerPoint.SlideShowTransition(obj, wk);
				}
			}
			return objWrapper;
		}
		
		/// <summary>
		/// Routes a COM transition to the typed overload and returns any other value as-cast to
		/// this wrapper, giving null for null or for unrelated objects.
		/// </summary>
		public static Prirevia.Office.PowerPoint.SlideShowTransition Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.PowerPoint.SlideShowTransition)) return (obj as Prirevia.Office.PowerPoint.SlideShowTransition);
			return Create(obj as Microsoft.Office.Interop.PowerPoint.SlideShowTransition);
		}

		private SlideShowTransition(Microsoft.Office.Interop.PowerPoint.SlideShowTransition obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Prirevia.Office.PowerPoint.SlideShowTransition>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Drops this wrapper's registry entry once the garbage collector finalizes it.
		/// </summary>
		~SlideShowTransition() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject 
		{
			get { return m_obj; }
		}
		
		/// <summary>
		/// Both advance flags are converted to the interop tri-state by numeric value, so the
		/// framework MsoTriState must keep the same numbers.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState AdvanceOnClick { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AdvanceOnClick; } set {  m_obj.AdvanceOnClick = (Microsoft.Office.Core.MsoTriState)value; }}
		public Prirevia.Office.Framework.Core.MsoTriState AdvanceOnTime { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AdvanceOnTime; } set {  m_obj.AdvanceOnTime = (Microsoft.Office.Core.MsoTriState)value; }}
		/// <summary>
		/// AdvanceTime is forwarded as a float with no check in this class.
		/// </summary>
		public float AdvanceTime { get { return m_obj.AdvanceTime; } set {  m_obj.AdvanceTime = value; }}
		public Prirevia.Office.Framework.PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }}
		public Prirevia.Office.Framework.PowerPoint.PpEntryEffect EntryEffect { get { return (Prirevia.Office.Framework.PowerPoint.PpEntryEffect)m_obj.EntryEffect; } set {  m_obj.EntryEffect = (Microsoft.Office.Interop.PowerPoint.PpEntryEffect)value; }}
		public Prirevia.Office.Framework.Core.MsoTriState Hidden { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Hidden; } set {  m_obj.Hidden = (Microsoft.Office.Core.MsoTriState)value; }}
		public Prirevia.Office.Framework.Core.MsoTriState LoopSoundUntilNext { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.LoopSoundUntilNext; } set {  m_obj.LoopSoundUntilNext = (Microsoft.Office.Core.MsoTriState)value; }}
		public object Parent { get { return m_obj.Parent; }}
		public Prirevia.Office.Framework.PowerPoint.SoundEffect SoundEffect { get { return Prirevia.Office.PowerPoint.SoundEffect.Create(m_obj.SoundEffect); }}
		public Prirevia.Office.Framework.PowerPoint.PpTransitionSpeed Speed { get { return (Prirevia.Office.Framework.PowerPoint.PpTransitionSpeed)m_obj.Speed; } set {  m_obj.Speed = (Microsoft.Office.Interop.PowerPoint.PpTransitionSpeed)value; }}

		private Microsoft.Office.Interop.PowerPoint.SlideShowTransition m_obj;
		private WeakWrapper<Prirevia.Office.PowerPoint.SlideShowTransition> m_WeakWrapper;
		/// <summary>
		/// Static registry shared by all SlideShowTransition wrappers.
		/// </summary>
		private static WrapperDictionary<Prirevia.Office.PowerPoint.SlideShowTransition> s_Instances = new WrapperDictionary<Prirevia.Office.PowerPoint.SlideShowTransition>();
	}
}
