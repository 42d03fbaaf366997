/*
 * Wraps a PowerPoint interop FilterEffect for the framework FilterEffect interface. Its three
 * read-write enum properties forward to the COM object on every access. Create looks up
 * s_Instances by a WeakKey of the COM object and builds a wrapper only on a miss; the constructor
 * registers it and the finalizer removes it. Application is wrapped through Application.Create,
 * while Parent stays a raw object.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    
    
    public class FilterEffect : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.FilterEffect
    {
        
        private global::Microsoft.Office.Interop.PowerPoint.FilterEffect m_obj;
        
        private WeakWrapper<FilterEffect> m_WeakWrapper;
        
        private static WrapperDictionary<FilterEffect> s_Instances = new WrapperDictionary<FilterEffect>();
        
        /// <summary>
        /// Null in, null out. Otherwise an already registered wrapper for the key is reused, and
        /// only on a miss is a new one constructed and registered.
        /// </summary>
        public static FilterEffect Create(global::Microsoft.Office.Interop.PowerPoint.FilterEffect obj)
        {
            FilterEffect tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new FilterEffect(obj, tKey);
                }
            }
            return tResult;
        }
        
        /// <summary>
        /// An existing FilterEffect wrapper comes back as it is, an interop FilterEffect goes
        /// through the typed overload, and null or any other type gives null.
        /// </summary>
        public static FilterEffect Create(object obj)
        {
            FilterEffect tResult = obj as FilterEffect;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.FilterEffect))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.FilterEffect));
            }
            return null;
        }
        
        private FilterEffect(global::Microsoft.Office.Interop.PowerPoint.FilterEffect obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FilterEffect>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Removes the registry entry added at construction once the runtime finalizes this
        /// wrapper.
        /// </summary>
        ~FilterEffect()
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
        
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        /// <summary>
        /// Cast by number between the framework and interop MsoTriState in both directions; values
        /// are not checked here.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState Reveal
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Reveal;
            }
            set
            {
                m_obj.Reveal = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        /// <summary>
        /// Uses the PowerPoint-specific MsoAnimFilterEffectSubtype enums from both libraries, cast
        /// by numeric value. Type below follows the same pattern.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.MsoAnimFilterEffectSubtype Subtype
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.MsoAnimFilterEffectSubtype)m_obj.Subtype;
            }
            set
            {
                m_obj.Subtype = (Microsoft.Office.Interop.PowerPoint.MsoAnimFilterEffectSubtype)value;
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.MsoAnimFilterEffectType Type
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.MsoAnimFilterEffectType)m_obj.Type;
            }
            set
            {
                m_obj.Type = (Microsoft.Office.Interop.PowerPoint.MsoAnimFilterEffectType)value;
            }
        }
    }
}
