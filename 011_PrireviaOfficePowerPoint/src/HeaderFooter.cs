/*
 * Wraps a PowerPoint interop HeaderFooter, a single header, footer, date or slide-number element.
 * Its text, date format and visibility forward to the COM object on every access. Enum values are
 * cast by number between the framework and interop types. Wrappers come only from Create: it
 * consults s_Instances by a WeakKey of the COM object and builds one only on a miss; the
 * constructor registers it and the finalizer unregisters it.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    
    
    public class HeaderFooter : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.HeaderFooter
    {
        
        private global::Microsoft.Office.Interop.PowerPoint.HeaderFooter m_obj;
        
        private WeakWrapper<HeaderFooter> m_WeakWrapper;
        
        private static WrapperDictionary<HeaderFooter> s_Instances = new WrapperDictionary<HeaderFooter>();
        
        /// <summary>
        /// Null gives null. Otherwise the key is built once and used for the lookup and, when
        /// nothing is found, for the new registered wrapper.
        /// </summary>
        public static HeaderFooter Create(global::Microsoft.Office.Interop.PowerPoint.HeaderFooter obj)
        {
            HeaderFooter tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new HeaderFooter(obj, tKey);
                }
            }
            return tResult;
        }
        
        /// <summary>
        /// Returns an existing HeaderFooter wrapper as is and routes an interop HeaderFooter to the
        /// typed overload; null or another type gives null.
        /// </summary>
        public static HeaderFooter Create(object obj)
        {
            HeaderFooter tResult = obj as HeaderFooter;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.HeaderFooter))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.HeaderFooter));
            }
            return null;
        }
        
        private HeaderFooter(global::Microsoft.Office.Interop.PowerPoint.HeaderFooter obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<HeaderFooter>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Removes the entry that the constructor added, when the runtime finalizes the wrapper.
        /// </summary>
        ~HeaderFooter()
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
        /// Cast by number between the framework and interop PpDateTimeFormat in both directions, so
        /// both enums must share numeric values.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.PpDateTimeFormat Format
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpDateTimeFormat)m_obj.Format;
            }
            set
            {
                m_obj.Format = (Microsoft.Office.Interop.PowerPoint.PpDateTimeFormat)value;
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
        /// The string is forwarded both ways with no null or length check here.
        /// </summary>
        public string Text
        {
            get
            {
                return m_obj.Text;
            }
            set
            {
                m_obj.Text = value;
            }
        }
        
        /// <summary>
        /// UseFormat and Visible convert by numeric cast between the framework and Office core
        /// MsoTriState; unmatched values pass through unchecked.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState UseFormat
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.UseFormat;
            }
            set
            {
                m_obj.UseFormat = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Visible
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;
            }
            set
            {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }
}
