/*
 * Wraps a COM Active Accessibility object behind the framework's IAccessible interface, forwarding
 * each query and action, together with its child selector and out parameters, unchanged. Results
 * come back as the raw values the COM object returns and are not wrapped. Create looks up an
 * existing wrapper by the COM object's WeakKey in the static s_Instances registry and constructs
 * and registers one only when none is found. The finalizer removes the entry.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class IAccessible : IWrapperObject, Prirevia.Office.Framework.Core.IAccessible
    {
        private Microsoft.Office.Core.IAccessible m_obj;
        private WeakWrapper<IAccessible> m_WeakWrapper;

        /// <summary>
        /// Null maps to null; otherwise a registered wrapper for the same key is returned before
        /// any new one is built.
        /// </summary>
        public static IAccessible Create(Microsoft.Office.Core.IAccessible obj)
        {
            IAccessible retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new IAccessible(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// A COM IAccessible is routed to the typed Create; other inputs go through the as-cast to
        /// an existing wrapper or null.
        /// </summary>
        public static IAccessible Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.IAccessible)
            {
                return (IAccessible.Create((obj as Microsoft.Office.Core.IAccessible)));
            }
            return (obj as IAccessible);
        }

        private IAccessible(Microsoft.Office.Core.IAccessible obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<IAccessible>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~IAccessible()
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

        public int accChildCount
        {
            get
            {
                return m_obj.accChildCount;
            }
        }

        /// <summary>
        /// varChild selects the element as the Active Accessibility convention defines it, where
        /// CHILDID_SELF means the object itself; it is forwarded without inspection.
        /// </summary>
        public void accDoDefaultAction(Object varChild)
        {
            m_obj.accDoDefaultAction(varChild);
        }

        public object accFocus
        {
            get
            {
                return m_obj.accFocus;
            }
        }

        /// <summary>
        /// The coordinates go to COM unchanged, and its result, an object, a child identifier or
        /// empty, is returned as received.
        /// </summary>
        public object accHitTest(int xLeft, int yTop)
        {
            return m_obj.accHitTest(xLeft, yTop);
        }

        /// <summary>
        /// All four out parameters are filled by the single COM call and reach the caller directly.
        /// </summary>
        public void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, Object varChild)
        {
            m_obj.accLocation(out pxLeft, out pyTop, out pcxWidth, out pcyHeight, varChild);
        }

        /// <summary>
        /// navDir is forwarded without checking, and the object or child found is returned raw.
        /// </summary>
        public object accNavigate(int navDir, Object varStart)
        {
            return m_obj.accNavigate(navDir, varStart);
        }

        public object accParent
        {
            get
            {
                return m_obj.accParent;
            }
        }

        public void accSelect(int flagsSelect, Object varChild)
        {
            m_obj.accSelect(flagsSelect, varChild);
        }

        public object accSelection
        {
            get
            {
                return m_obj.accSelection;
            }
        }

        /// <summary>
        /// This getter and the get_ methods below it pass varChild through and return the COM value
        /// without conversion or caching.
        /// </summary>
        public string get_accDefaultAction(Object varChild)
        {
            return m_obj.get_accDefaultAction(varChild);
        }

        public string get_accDescription(Object varChild)
        {
            return m_obj.get_accDescription(varChild);
        }

        public string get_accHelp(Object varChild)
        {
            return m_obj.get_accHelp(varChild);
        }

        public object get_accChild(Object varChild)
        {
            return m_obj.get_accChild(varChild);
        }

        /// <summary>
        /// One COM call supplies both results: the help topic number as the return value and the
        /// help file through pszHelpFile.
        /// </summary>
        public int get_accHelpTopic(out string pszHelpFile, Object varChild)
        {
            return m_obj.get_accHelpTopic(out pszHelpFile, varChild);
        }

        public string get_accKeyboardShortcut(Object varChild)
        {
            return m_obj.get_accKeyboardShortcut(varChild);
        }

        public string get_accName(Object varChild)
        {
            return m_obj.get_accName(varChild);
        }

        /// <summary>
        /// Role and state come back as untyped objects, exactly as the COM object reports them.
        /// </summary>
        public object get_accRole(Object varChild)
        {
            return m_obj.get_accRole(varChild);
        }

        public object get_accState(Object varChild)
        {
            return m_obj.get_accState(varChild);
        }

        public string get_accValue(Object varChild)
        {
            return m_obj.get_accValue(varChild);
        }

        /// <summary>
        /// The name is written through to COM for the element selected by varChild; set_accValue
        /// below does the same for the value.
        /// </summary>
        public void set_accName(Object varChild, string pszName)
        {
            m_obj.set_accName(varChild, pszName);
        }

        public void set_accValue(Object varChild, string pszValue)
        {
            m_obj.set_accValue(varChild, pszValue);
        }

        /// <summary>
        /// Registry shared by all IAccessible wrappers; Create reads it, and the constructor and
        /// the finalizer write it.
        /// </summary>
        private static WrapperDictionary<IAccessible> s_Instances = new WrapperDictionary<IAccessible>();
    }
}
