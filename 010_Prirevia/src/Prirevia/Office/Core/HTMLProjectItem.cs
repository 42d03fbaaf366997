/*
 * Wraps one COM HTML project item behind the framework's HTMLProjectItem interface, forwarding
 * name, open state, text, loading, saving and opening to it. Create looks in the static
 * s_Instances registry for a wrapper keyed to the same COM object and builds and registers a new
 * one only on a miss. The finalizer drops the entry when the wrapper is collected. Every member
 * reads or writes the COM item directly, so the wrapper holds no copy of its text or state.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;
using Prirevia.Office;

namespace Prirevia.Office.Core
{
    public class HTMLProjectItem : IWrapperObject, Prirevia.Office.Framework.Core.HTMLProjectItem
    {
        private Microsoft.Office.Core.HTMLProjectItem m_obj;
        private WeakWrapper<HTMLProjectItem> m_WeakWrapper;

        /// <summary>
        /// Returns null for null; otherwise it returns the registered wrapper for this key or a
        /// newly constructed one.
        /// </summary>
        public static HTMLProjectItem Create(Microsoft.Office.Core.HTMLProjectItem obj)
        {
            HTMLProjectItem retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new HTMLProjectItem(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// A COM item is routed to the typed Create; for other inputs the as-cast yields an
        /// existing wrapper or null.
        /// </summary>
        public static HTMLProjectItem Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.HTMLProjectItem)
            {
                return (HTMLProjectItem.Create((obj as Microsoft.Office.Core.HTMLProjectItem)));
            }
            return (obj as HTMLProjectItem);
        }

        private HTMLProjectItem(Microsoft.Office.Core.HTMLProjectItem obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<HTMLProjectItem>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~HTMLProjectItem()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        public Object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        public System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Read from COM on every access, so it reflects calls to Open made through any wrapper or
        /// directly.
        /// </summary>
        public System.Boolean IsOpen
        {
            get
            {
                return m_obj.IsOpen;
            }
        }

        /// <summary>
        /// The file name reaches the COM call as given, with no path check here.
        /// </summary>
        public void LoadFromFile(System.String FileName)
        {
            m_obj.LoadFromFile(FileName);
        }

        public System.String Name
        {
            get
            {
                return m_obj.Name;
            }
        }

        public void Open(MsoHTMLProjectOpen OpenKind)
        {
            m_obj.Open(OpenKind);
        }

        public Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Like LoadFromFile, the name is forwarded unchanged, and whatever the COM call does with
        /// it is not checked here.
        /// </summary>
        public void SaveCopyAs(System.String FileName)
        {
            m_obj.SaveCopyAs(FileName);
        }

        /// <summary>
        /// No copy is cached: each read fetches the text from the COM item, and each write goes
        /// straight to it.
        /// </summary>
        public System.String Text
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
        /// Registry shared by all HTMLProjectItem wrappers and consulted by Create, including calls
        /// made from HTMLProjectItems.
        /// </summary>
        private static WrapperDictionary<HTMLProjectItem> s_Instances = new WrapperDictionary<HTMLProjectItem>();
    }
}
