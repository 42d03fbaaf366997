/*
 * Wraps one Excel interop SmartTag behind the framework SmartTag interface. Create returns the
 * already registered wrapper for the COM object when the registry lookup succeeds, and otherwise
 * builds one that registers itself; the finalizer removes the entry. Properties that return other
 * COM objects wrap them through their own Create methods, while strings such as Name and XML pass
 * straight through.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using F = Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework;
using Microsoft.Office.Interop.Excel;

namespace Prirevia.Office.Excel
{
    public class SmartTag : IWrapperObject, F.SmartTag
    {

        #region IWrapperObject Members

        Microsoft.Office.Interop.Excel.SmartTag m_obj;

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }
        
        #endregion

        WeakWrapper<SmartTag> m_WeakWrapper;
        private static WrapperDictionary<SmartTag> s_Instances =
            new WrapperDictionary<SmartTag>();

        /// <summary>
        /// A null COM object gives null. Otherwise the wrapper found under the object's key is
        /// reused, and a new one is built only if none is registered.
        /// </summary>
        public static SmartTag Create(Microsoft
            .Office.Interop.Excel.SmartTag obj)
        {
            SmartTag ret = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if (ret == null)
                    ret = new SmartTag(obj, key);
            }
            return ret;
        }

        /// <summary>
        /// A raw interop smart tag goes to the typed overload, an existing wrapper is returned
        /// unchanged, and any other value yields null.
        /// </summary>
        public static SmartTag Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.SmartTag)
                return Create((obj as Microsoft.Office.Interop.Excel.SmartTag));
            else
                return obj as SmartTag;
        }

        private SmartTag(Microsoft.Office.Interop.Excel.SmartTag obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<SmartTag>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }


        /// <summary>
        /// Drops this wrapper's registry entry once it is collected, so the next Create for the
        /// same COM object builds a new wrapper.
        /// </summary>
        ~SmartTag()
        {
            s_Instances.Remove(m_WeakWrapper);
        }


        #region ISmartTag Members

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        /// <summary>
        /// The COM value is cast to the framework enum by number, so the enum's values must match
        /// Excel's.
        /// </summary>
        public F.XlCreator Creator
        {
            get { return (F.XlCreator)m_obj.Creator; }
        }

        /// <summary>
        /// Delete acts only on the COM smart tag; this wrapper stays in s_Instances until it is
        /// collected.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        public string DownloadURL
        {
            get { return m_obj.DownloadURL; }
        }

        public string Name
        {
            get { return m_obj.Name; }
        }

        public Prirevia.Office.Framework.Excel.CustomProperties Properties
        {
            get { return CustomProperties.Create(m_obj.Properties); }
        }

        public F.Range Range
        {
            get { return Prirevia.Office.Excel.Range.Create(m_obj.Range); }
        }

        public F.SmartTagActions SmartTagActions
        {
            get { return Excel.SmartTagActions.Create(m_obj.SmartTagActions); }
        }

        public string XML
        {
            get { return m_obj.XML; }
        }

        #endregion

        public string _Default
        {
            get { return m_obj._Default; }

        }
    }
}
