/*
 * Wraps a COM HTML project object behind the framework's HTMLProject interface, forwarding
 * opening, refreshing and state queries to it and handing out its item collection as an
 * HTMLProjectItems wrapper. Create reuses a wrapper found in the static s_Instances registry under
 * the COM object's WeakKey and otherwise constructs one, which registers itself. The finalizer
 * unregisters the wrapper when it is collected. No state is cached, so each getter reads the
 * current value from COM.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;
using Prirevia.Office;

namespace Prirevia.Office.Core
{
    public class HTMLProject : IWrapperObject, Prirevia.Office.Framework.Core.HTMLProject
    {
        private Microsoft.Office.Core.HTMLProject m_obj;
        private WeakWrapper<HTMLProject> m_WeakWrapper;

        /// <summary>
        /// Null maps to null; otherwise a registered wrapper for the same key is preferred to
        /// constructing a new one.
        /// </summary>
        public static HTMLProject Create(Microsoft.Office.Core.HTMLProject obj)
        {
            HTMLProject retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new HTMLProject(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// Non-COM inputs go through the as-cast, returning an existing wrapper unchanged or null.
        /// </summary>
        public static HTMLProject Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.HTMLProject)
            {
                return (HTMLProject.Create((obj as Microsoft.Office.Core.HTMLProject)));
            }
            return (obj as HTMLProject);
        }

        private HTMLProject(Microsoft.Office.Core.HTMLProject obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<HTMLProject>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~HTMLProject()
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
        /// The COM item collection is wrapped through HTMLProjectItems.Create, so repeated reads
        /// can return the same wrapper while the registry still holds it.
        /// </summary>
        public Prirevia.Office.Framework.Core.HTMLProjectItems HTMLProjectItems
        {
            get
            {
                return Prirevia.Office.Core.HTMLProjectItems.Create(m_obj.HTMLProjectItems);
            }
        }

        /// <summary>
        /// OpenKind is forwarded as given; this wrapper records nothing about the open, and State
        /// must be read again to see its effect.
        /// </summary>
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
        /// The flag is forwarded unchanged, and RefreshProject below follows the same pattern.
        /// </summary>
        public void RefreshDocument(System.Boolean Refresh)
        {
            m_obj.RefreshDocument(Refresh);
        }

        public void RefreshProject(System.Boolean Refresh)
        {
            m_obj.RefreshProject(Refresh);
        }

        /// <summary>
        /// The COM state is cast by number to the framework enum, so both enums must number their
        /// states alike.
        /// </summary>
        public MsoHTMLProjectState State
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoHTMLProjectState)m_obj.State;
            }
        }

        private static WrapperDictionary<HTMLProject> s_Instances = new WrapperDictionary<HTMLProject>();
    }
}
