/*
 * Wraps the Excel interop styles collection, forwarding calls to m_obj and handing back each style
 * it returns as a Style wrapper from Style.Create. Instances are shared through the s_Instances
 * registry with the same Create, constructor and finalizer pattern that Style uses. Contains, Add
 * and the indexer do their interop work inside a USCultureSwitcher scope.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework.PowerPoint;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Framework.Office;
using XL=Microsoft.Office.Interop.Excel;
using VBIDE=Microsoft.Vbe.Interop;
using System;
namespace Prirevia.Office.Excel
{
    public class Styles : IWrapperObject, Prirevia.Office.Framework.Excel.Styles
    {

        // Determines whether Instances are shared or not
		private static WrapperDictionary<Styles> s_Instances = new WrapperDictionary<Styles>();

        /// <summary>
        /// Interop collection every member forwards to; set once in the constructor.
        /// </summary>
        private XL.Styles m_obj;
		private WeakWrapper<Styles> m_WeakWrapper;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using Stylesautomation object")]
        public static Styles Create( XL.Styles obj)
        {
            Styles retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                {
                    retObj = new Styles(obj, key);
                }
            }
            return retObj;
        }

        public static Styles Create(object obj)
        {

            // A Styles wrapper passes through unchanged; null or any other non-interop type yields
            // null.
            if (!(obj is XL.Styles))
                return (obj as Styles);
            return Create(obj as XL.Styles);

        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using Stylesautomation object")]
        private Styles( XL.Styles obj, WeakKey key)
        {
            m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Styles>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }

        ~Styles()
        {
			// Removes this wrapper's registry entry on finalization, so later Create calls build a
			// fresh one.
			s_Instances.Remove(m_WeakWrapper);
        }

    #region IWrapperObject

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
    #endregion
    #region Styles Members

	
		public Prirevia.Office.Framework.Excel.Style Add(System.String Name, object BasedOn)
		{
            using (USCultureSwitcher culture = new USCultureSwitcher())
            {
                // Name and BasedOn go to the interop Add unchanged; the new interop style is
                // wrapped, or an already registered wrapper for it is reused.
                return Style.Create(m_obj.Add(Name, BasedOn));
            }
		}
	
		public Prirevia.Office.Framework.Excel.Application Application
		{
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
		}
	
		public System.Int32 Count
		{
            get
            {
                return m_obj.Count;
            }
		}
	
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
		}
	
		public System.Collections.IEnumerator GetEnumerator()
		{
			// An iterator: each interop style is wrapped only when the caller advances to it, so
			// stopping early leaves the remaining styles unwrapped.
			foreach (XL.Style obj in m_obj)
			{
				yield return Style.Create(obj);
			}
		}
	
		public object Merge(object Workbook)
		{
            return m_obj.Merge(Workbook);
		}
	#endregion   
		[PrireviaOfficeExtension]
		public bool Contains(string name)
		{
            using (USCultureSwitcher culture = new USCultureSwitcher())
            {
                // Linear scan using ==, which is ordinal and case-sensitive, so "normal" does not
                // match "Normal"; an empty collection returns false.
                foreach (XL.Style obj in m_obj)
                {
                    if (obj.Name == name)
                        return true;
                }

                return false;
            }
		}
	
		public  new Prirevia.Office.Framework.Excel.Style this[ object Index]
		{
			get
            {
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    // Index is passed unchanged to the interop indexer, and the result is wrapped
                    // through Style.Create.
                    return Style.Create(m_obj[Index]);
                }
            }
		}	
	}
}
