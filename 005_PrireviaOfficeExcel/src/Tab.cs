/*
 * Wraps an Excel interop tab object, forwarding its color, color index, application and creator to
 * m_obj. Instances come only from the Create overloads. These return a wrapper already registered
 * in s_Instances for the same interop object or construct one that registers itself, and the
 * finalizer removes that registration.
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
namespace Prirevia.Office.Excel
{
    public class Tab : IWrapperObject, Prirevia.Office.Framework.Excel.Tab
    {

        // Determines whether Instances are shared or not
		private static WrapperDictionary<Tab> s_Instances = new WrapperDictionary<Tab>();

        /// <summary>
        /// Interop object every member forwards to; set once in the constructor.
        /// </summary>
        private XL.Tab m_obj;
		private WeakWrapper<Tab> m_WeakWrapper;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using Tabautomation object")]
        public static Tab Create( XL.Tab obj)
        {
            // Stays null for a null interop object, so Create(null) returns null without touching
            // the registry.
            Tab retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                retObj = s_Instances.Find(key);
                if (retObj == null)
                {
                    retObj = new Tab(obj, key);
                }
            }
            return retObj;
        }

        public static Tab Create(object obj)
        {

            // A Tab wrapper is returned unchanged; null or any other non-interop type yields null.
            if (!(obj is XL.Tab))
                return (obj as Tab);
            return Create(obj as XL.Tab);

        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using Tabautomation object")]
        private Tab( XL.Tab obj, WeakKey key)
        {
            m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Tab>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }

        ~Tab()
        {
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
    #region Tab Members

	
		public Prirevia.Office.Framework.Excel.Application Application
		{
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
		}
	
		public object Color
		{
            get
            {
                // Typed as object, so the interop color value is returned and stored without
                // conversion.
                return m_obj.Color;
            }
			set
			{
				m_obj.Color = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.XlColorIndex ColorIndex
		{
            get
            {
                // Cast to and from the interop enum by numeric value, so a value with no named
                // member still crosses as its number.
                return (Prirevia.Office.Framework.Excel.XlColorIndex)m_obj.ColorIndex;
            }
			set
			{
				m_obj.ColorIndex = (XL.XlColorIndex)value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
		}
	#endregion   
	}
}
