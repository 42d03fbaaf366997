/*
 * Wraps a PowerPoint interop HeadersFooters, the set of header, footer, date and slide-number
 * elements. Each of the four element properties asks COM on every read and wraps the result
 * through HeaderFooter.Create, so it shares HeaderFooter's registry. Clear and DisplayOnTitleSlide
 * forward directly. This wrapper's own instances come from Create, which looks up s_Instances by a
 * WeakKey; the constructor registers new wrappers and the finalizer unregisters them.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    
    
    public class HeadersFooters : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.HeadersFooters
    {
        
        private global::Microsoft.Office.Interop.PowerPoint.HeadersFooters m_obj;
        
        private WeakWrapper<HeadersFooters> m_WeakWrapper;
        
        private static WrapperDictionary<HeadersFooters> s_Instances = new WrapperDictionary<HeadersFooters>();
        
        /// <summary>
        /// A null object returns null. Otherwise a registered wrapper matching the key is reused,
        /// or a new one is constructed and registered.
        /// </summary>
        public static HeadersFooters Create(global::Microsoft.Office.Interop.PowerPoint.HeadersFooters obj)
        {
            HeadersFooters tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new HeadersFooters(obj, tKey);
                }
            }
            return tResult;
        }
        
        /// <summary>
        /// An existing HeadersFooters wrapper is returned unchanged and an interop one is routed to
        /// the typed overload. Null or anything else yields null.
        /// </summary>
        public static HeadersFooters Create(object obj)
        {
            HeadersFooters tResult = obj as HeadersFooters;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.HeadersFooters))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.HeadersFooters));
            }
            return null;
        }
        
        private HeadersFooters(global::Microsoft.Office.Interop.PowerPoint.HeadersFooters obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<HeadersFooters>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Takes this wrapper out of s_Instances when the runtime finalizes it.
        /// </summary>
        ~HeadersFooters()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        
        /// <summary>
        /// Forwards the call to COM; nothing is cached here, so there is no local state to reset.
        /// </summary>
        public void Clear()
        {
            m_obj.Clear();
        }
        
        /// <summary>
        /// Wrapped on each read through HeaderFooter.Create, which reuses a registered wrapper when
        /// the key lookup finds one. Footer, Header and SlideNumber work the same way.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.HeaderFooter DateAndTime
        {
            get
            {
                return Prirevia.Office.PowerPoint.HeaderFooter.Create(m_obj.DateAndTime);
            }
        }
        
        /// <summary>
        /// Converted by numeric cast in both directions between the framework and Office core
        /// MsoTriState.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState DisplayOnTitleSlide
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.DisplayOnTitleSlide;
            }
            set
            {
                m_obj.DisplayOnTitleSlide = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.HeaderFooter Footer
        {
            get
            {
                return Prirevia.Office.PowerPoint.HeaderFooter.Create(m_obj.Footer);
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.HeaderFooter Header
        {
            get
            {
                return Prirevia.Office.PowerPoint.HeaderFooter.Create(m_obj.Header);
            }
        }
        
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.HeaderFooter SlideNumber
        {
            get
            {
                return Prirevia.Office.PowerPoint.HeaderFooter.Create(m_obj.SlideNumber);
            }
        }
    }
}
