/*
 * Wraps one Excel interop SmartTagAction behind the framework SmartTagAction interface and reuses
 * wrappers through a static registry. Create checks for a wrapper registered under a key made from
 * the COM object, the private constructor registers new ones, and the finalizer unregisters them.
 * Reads and writes of the action's control state forward straight to COM, with enum values
 * converted by number.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using F = Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework;

namespace Prirevia.Office.Excel
{
    public class SmartTagAction : IWrapperObject, F.SmartTagAction
    {

        #region IWrapperObject Members

        /// <summary>
        /// Set once in the constructor; every property and Execute forward to it.
        /// </summary>
        Microsoft.Office.Interop.Excel.SmartTagAction m_obj;

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        WeakWrapper<SmartTagAction> m_WeakWrapper;
        private static WrapperDictionary<SmartTagAction> s_Instances =
            new WrapperDictionary<SmartTagAction>();

        /// <summary>
        /// Null in gives null out. Otherwise it reuses the wrapper registered for the COM object's
        /// key and creates one only when the lookup misses.
        /// </summary>
        public static SmartTagAction Create(Microsoft
            .Office.Interop.Excel.SmartTagAction obj)
        {
            SmartTagAction ret = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if (ret == null)
                    ret = new SmartTagAction(obj, key);
            }
            return ret;
        }

        /// <summary>
        /// Wraps a raw interop action through the typed overload, returns an existing wrapper as it
        /// is, and gives null for anything else.
        /// </summary>
        public static SmartTagAction Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.SmartTagAction)
                return Create((obj as Microsoft.Office.Interop.Excel.SmartTagAction));
            else
                return obj as SmartTagAction;
        }

        private SmartTagAction(Microsoft.Office.Interop.Excel.SmartTagAction obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<SmartTagAction>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }


        /// <summary>
        /// Removes this wrapper from s_Instances when it is collected, so a later Create makes a
        /// new one.
        /// </summary>
        ~SmartTagAction()
        {
            s_Instances.Remove(m_WeakWrapper);
        }



        #region ISmartTagAction Members

        /// <summary>
        /// Returned as the raw COM object, without a wrapper.
        /// </summary>
        public object ActiveXControl
        {
            get { return m_obj.ActiveXControl; }
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        /// <summary>
        /// This and the other settable properties write straight through to COM, with no validation
        /// or caching in the wrapper.
        /// </summary>
        public bool CheckboxState
        {
            get
            {
                return m_obj.CheckboxState;
            }
            set
            {
                m_obj.CheckboxState = value;
            }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        public void Execute()
        {
            m_obj.Execute();
        }

        public bool ExpandHelp
        {
            get
            {
                return m_obj.ExpandHelp;
            }
            set
            {
                m_obj.ExpandHelp = value;
            }
        }

        /// <summary>
        /// The int is forwarded unchanged, so whatever range COM accepts applies;
        /// RadioGroupSelection works the same way.
        /// </summary>
        public int ListSelection
        {
            get
            {
                return m_obj.ListSelection;
            }
            set
            {
                m_obj.ListSelection = value;
            }
        }

        public string Name
        {
            get { return m_obj.Name; }
        }

        public bool PresentInPane
        {
            get { return m_obj.PresentInPane; }
        }

        public int RadioGroupSelection
        {
            get
            {
                return m_obj.RadioGroupSelection;
            }
            set
            {
                m_obj.RadioGroupSelection = value;
            }
        }

        public string TextboxText
        {
            get
            {
                return m_obj.TextboxText;
            }
            set
            {
                m_obj.TextboxText = value;
            }
        }

        /// <summary>
        /// Cast from the interop enum by numeric value, so the framework XlSmartTagControlType must
        /// keep Excel's numbers.
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlSmartTagControlType Type
        {
            get { return (Prirevia.Office.Framework.Excel.XlSmartTagControlType)m_obj.Type; }
        }

        #endregion

        public string _Default
        {
            get { return m_obj._Default; }
        }
    }
}
