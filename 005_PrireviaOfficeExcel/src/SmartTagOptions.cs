/*
 * Wraps the Excel interop SmartTagOptions object behind the framework interface, using a static
 * registry. Create returns the existing wrapper for the same COM object when one is registered,
 * and otherwise builds and registers a new one. The two settings forward to COM on every read and
 * write, and the display mode is converted between the framework and interop enums by numeric
 * value.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using F = Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework;
using Microsoft.Office.Interop.Excel;

namespace Prirevia.Office.Excel
{
    public class SmartTagOptions : IWrapperObject 
    , F.SmartTagOptions
    {
        #region IWrapperObject Members

        Microsoft.Office.Interop.Excel.SmartTagOptions m_obj;

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        WeakWrapper<SmartTagOptions> m_WeakWrapper;
        private static WrapperDictionary<SmartTagOptions> s_Instances =
            new WrapperDictionary<SmartTagOptions>();

        /// <summary>
        /// Null gives null. A wrapper registered under the object's key is reused, and only a miss
        /// constructs a new wrapper.
        /// </summary>
        public static SmartTagOptions Create(Microsoft
            .Office.Interop.Excel.SmartTagOptions obj)
        {
            SmartTagOptions ret = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if (ret == null)
                    ret = new SmartTagOptions(obj, key);
            }
            return ret;
        }

        /// <summary>
        /// A raw interop options object goes to the typed overload, a wrapper is returned
        /// unchanged, and any other value yields null.
        /// </summary>
        public static SmartTagOptions Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.SmartTagOptions)
                return Create((obj as Microsoft.Office.Interop.Excel.SmartTagOptions));
            else
                return obj as SmartTagOptions;
        }

        private SmartTagOptions(Microsoft.Office.Interop.Excel.SmartTagOptions obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<SmartTagOptions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }


        /// <summary>
        /// Removes the registry entry when the wrapper is collected, so the next Create builds a
        /// new wrapper.
        /// </summary>
        ~SmartTagOptions()
        {
            s_Instances.Remove(m_WeakWrapper);
        }


        #region ISmartTagOptions Members

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        /// <summary>
        /// Both directions cast by number. A framework value with no matching Excel member is
        /// passed to COM as that raw number, and a read returns whatever number COM holds, even one
        /// with no named framework member.
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlSmartTagDisplayMode DisplaySmartTags
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlSmartTagDisplayMode)m_obj
                    .DisplaySmartTags;
            }
            set
            {
                m_obj.DisplaySmartTags = (Microsoft.Office.Interop.Excel.XlSmartTagDisplayMode)value;
            }
        }

        /// <summary>
        /// A plain bool forwarded in both directions with no caching, so every read asks COM and
        /// every write goes straight to it.
        /// </summary>
        public bool EmbedSmartTags
        {
            get
            {
                return m_obj.EmbedSmartTags;
            }
            set
            {
                m_obj.EmbedSmartTags = value;
            }
        }

        #endregion
    }
}
