/*
 * Wraps one Excel conditional-format rule behind the framework FormatCondition interface. It uses
 * the same Create/s_Instances scheme as the other wrappers, so one COM object maps to one
 * registered wrapper. Font, Borders, Interior and Application come back wrapped through their own
 * Create methods, and enum values are cast across. Unlike Font, nothing here runs inside a
 * USCultureSwitcher scope.
 */
using System;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Excel;

using Microsoft.Office.Interop.Excel;

namespace Prirevia.Office.Excel
{
	public class FormatCondition : IWrapperObject, Prirevia.Office.Framework.Excel.FormatCondition
	{
        /// <summary>
        /// Gives null for null input. Otherwise it returns the wrapper registered under the
        /// object's WeakKey, or a newly registered one.
        /// </summary>
        public static FormatCondition Create(Microsoft.Office.Interop.Excel.FormatCondition obj)
        {
            var result = default(FormatCondition);
            if (obj != null)
            {
                var key = new Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null)
                {
                    result = new FormatCondition(obj, key);
                }
            }
            return result;
        }
        
        public static FormatCondition Create(object obj)
        {
            // Unwraps nothing: a FormatCondition wrapper passes back as it is, and any other type
            // gives null.
            return (obj is Microsoft.Office.Interop.Excel.FormatCondition) ? Create(obj as Microsoft.Office.Interop.Excel.FormatCondition) : obj as FormatCondition;
        }

        private FormatCondition(Microsoft.Office.Interop.Excel.FormatCondition obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<FormatCondition>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~FormatCondition()
        {
            // Unregisters this wrapper so the dictionary stops handing it out once it has been
            // collected.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public Prirevia.Office.Framework.Excel.Borders Borders
        {
            get { return Prirevia.Office.Excel.Borders.Create(m_obj.Borders); }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public Prirevia.Office.Framework.Excel.Font Font
        {
            // Returns a shared Font wrapper whenever Font.Create finds one already registered for
            // this COM font, so a caller may get the same instance twice.
            get { return Prirevia.Office.Excel.Font.Create(m_obj.Font); }
        }

        public string Formula1
        {
            get { return m_obj.Formula1; }
        }

        public string Formula2
        {
            get { return m_obj.Formula2; }
        }

        public Prirevia.Office.Framework.Excel.Interior Interior
        {
            get { return Prirevia.Office.Excel.Interior.Create(m_obj.Interior); }
        }

        public void Modify(Prirevia.Office.Framework.Excel.XlFormatConditionType Type, object Operator, object Formula1, object Formula2)
        {
            // Only Type is converted, by a numeric cast to the interop enum. Operator, Formula1
            // and Formula2 go to Excel as the caller passed them, so they must already be values
            // Excel accepts.
            m_obj.Modify((Microsoft.Office.Interop.Excel.XlFormatConditionType)Type, Operator, Formula1, Formula2);
        }

        public int Operator
        {
            // Returns Excel's raw integer, not the framework enum that Modify takes for the same
            // idea.
            get { return m_obj.Operator; }
        }

        public int Type
        {
            get { return m_obj.Type; }
        }

        private Microsoft.Office.Interop.Excel.FormatCondition m_obj;
        private Wrappers.WeakWrapper<FormatCondition> m_WeakWrapper;
        private static Wrappers.WrapperDictionary<FormatCondition> s_Instances = new Wrappers.WrapperDictionary<FormatCondition>();
	}
}
