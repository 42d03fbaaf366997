/*
 * Wraps an Excel interop style object behind the framework's Style interface and forwards every
 * property and method to the interop object held in m_obj. Callers get instances only through the
 * static Create overloads. These reuse a wrapper already registered in the shared s_Instances
 * registry for the same interop object, or else construct one that registers itself. The finalizer
 * removes that registration again. Several members make their interop call inside a
 * USCultureSwitcher scope, the rest call straight through, and child objects such as borders,
 * fonts and interiors come back as their own wrappers from their Create methods.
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
    public class Style : IWrapperObject, Prirevia.Office.Framework.Excel.Style
    {

        // Determines whether Instances are shared or not
		private static WrapperDictionary<Style> s_Instances = new WrapperDictionary<Style>();

        /// <summary>
        /// Interop object that every member forwards to; assigned once in the constructor and not
        /// reassigned anywhere in this class.
        /// </summary>
        private XL.Style m_obj;
		/// <summary>
		/// The registry entry this instance added to s_Instances, kept so the finalizer can remove
		/// exactly that entry and no other.
		/// </summary>
		private WeakWrapper<Style> m_WeakWrapper;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using Styleautomation object")]
        public static Style Create( XL.Style obj)
        {
            // Stays null when obj is null, so a null interop object yields a null wrapper and no
            // key is built or looked up.
            Style retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A hit returns the wrapper already built for this interop object, so repeated
                // calls hand back the same instance instead of a new one.
                retObj = s_Instances.Find(key);
                if (retObj == null)
                {
                    // On a miss the constructor both builds the wrapper and registers it under the
                    // same key used for the lookup.
                    retObj = new Style(obj, key);
                }
            }
            return retObj;
        }

        public static Style Create(object obj)
        {

            // Anything that is not an interop style goes through an as-cast: a Style wrapper is
            // returned unchanged, while null or any other type yields null. For example,
            // Create(existingWrapper) returns existingWrapper, and Create("Normal") returns null.
            if (!(obj is XL.Style))
                return (obj as Style);
            return Create(obj as XL.Style);

        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using Styleautomation object")]
        private Style( XL.Style obj, WeakKey key)
        {
            // m_obj is set before registration, so a wrapper that another Create call finds in
            // s_Instances already holds its interop object.
            m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Style>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }

        ~Style()
        {
			// Drops this wrapper's entry when it is finalized, so later lookups for the same
			// interop object no longer find it and Create builds a new wrapper.
			s_Instances.Remove(m_WeakWrapper);
        }

    #region IWrapperObject

        public object UnderlyingCOMObject
        {
            get
            {
                // Same reference that was passed to Create, for callers that need interop members
                // not exposed here.
                return m_obj;
            }
        }
    #endregion
    #region Style Members

	
		public System.Boolean AddIndent
		{
            get
            {
                return m_obj.AddIndent;
            }
			set
			{
				m_obj.AddIndent = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.Application Application
		{
            get
            {
                // Each read wraps the current interop application through Application.Create,
                // which may hand back a previously built wrapper.
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
		}
	
		public Prirevia.Office.Framework.Excel.Borders Borders
		{
            get
            {
                return Prirevia.Office.Excel.Borders.Create(m_obj.Borders);
            }
		}
	
		public System.Boolean BuiltIn
		{
            get
            {
                return m_obj.BuiltIn;
            }
		}
	
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
            get
            {
                // The interop value is cast to the framework enum by its numeric value, so the two
                // enums must share numbering; a value with no named member still passes through as
                // its number.
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
		}
	
		public object Delete()
		{
			return m_obj.Delete();
		}
	
		public Prirevia.Office.Framework.Excel.Font Font
		{
            get
            {
                // The using block disposes the switcher when the block exits, including on return
                // or on an exception from the interop call, so its effect covers only fetching and
                // wrapping the font.
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    return Prirevia.Office.Excel.Font.Create(m_obj.Font);
                }
            }
		}
	
		public System.Boolean FormulaHidden
		{
            get
            {
                return m_obj.FormulaHidden;
            }
			set
			{
				m_obj.FormulaHidden = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.XlHAlign HorizontalAlignment
		{
            get
            {
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    // Both directions cast between the framework and interop enums by number
                    // inside a USCultureSwitcher scope; an unnamed value such as 99 crosses
                    // unchanged.
                    return (Prirevia.Office.Framework.Excel.XlHAlign)m_obj.HorizontalAlignment;
                }
            }
			set
			{
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    m_obj.HorizontalAlignment = (XL.XlHAlign)value;
                }
			}		
		}
	
		public System.Boolean IncludeAlignment
		{
            get
            {
                return m_obj.IncludeAlignment;
            }
			set
			{
				m_obj.IncludeAlignment = value;
			}		
		}
	
		public System.Boolean IncludeBorder
		{
            get
            {
                return m_obj.IncludeBorder;
            }
			set
			{
				m_obj.IncludeBorder = value;
			}		
		}
	
		public System.Boolean IncludeFont
		{
            get
            {
                return m_obj.IncludeFont;
            }
			set
			{
				m_obj.IncludeFont = value;
			}		
		}
	
		public System.Boolean IncludeNumber
		{
            get
            {
                return m_obj.IncludeNumber;
            }
			set
			{
				m_obj.IncludeNumber = value;
			}		
		}
	
		public System.Boolean IncludePatterns
		{
            get
            {
                return m_obj.IncludePatterns;
            }
			set
			{
				m_obj.IncludePatterns = value;
			}		
		}
	
		public System.Boolean IncludeProtection
		{
            get
            {
                return m_obj.IncludeProtection;
            }
			set
			{
				m_obj.IncludeProtection = value;
			}		
		}
	
		public System.Int32 IndentLevel
		{
            get
            {
                // Only the setter below runs inside a USCultureSwitcher scope; this read calls the
                // interop property directly.
                return m_obj.IndentLevel;
            }
			set
			{
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    m_obj.IndentLevel = value;
                }
			}		
		}
	
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
            get
            {
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
                }
            }
		}
	
		public System.Boolean Locked
		{
            get
            {
                return m_obj.Locked;
            }
			set
			{
				m_obj.Locked = value;
			}		
		}
	
		public object MergeCells
		{
            get
            {
                // Typed as object, so whatever the interop property returns is handed back without
                // conversion, and any value set is passed on as is.
                return m_obj.MergeCells;
            }
			set
			{
				m_obj.MergeCells = value;
			}		
		}
	
		public System.String Name
		{
            get
            {
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    // Name is read inside a USCultureSwitcher scope, whereas NameLocal below is
                    // read directly.
                    return m_obj.Name;
                }
            }
		}
	
		public System.String NameLocal
		{
            get
            {
                return m_obj.NameLocal;
            }
		}
	
		public System.String NumberFormat
		{
            get
            {
                return m_obj.NumberFormat;
            }
			set
			{
				m_obj.NumberFormat = value;
			}		
		}
	
		public System.String NumberFormatLocal
		{
            get
            {
                return m_obj.NumberFormatLocal;
            }
			set
			{
				m_obj.NumberFormatLocal = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.XlOrientation Orientation
		{
            get
            {
                // Cast by numeric value in both directions with no culture scope, unlike the
                // alignment properties.
                return (Prirevia.Office.Framework.Excel.XlOrientation)m_obj.Orientation;
            }
			set
			{
                m_obj.Orientation = (XL.XlOrientation)value;
			}		
		}
	
		public System.Int32 ReadingOrder
		{
            get
            {
                return m_obj.ReadingOrder;
            }
			set
			{
				m_obj.ReadingOrder = value;
			}		
		}
	
		public System.Boolean ShrinkToFit
		{
            get
            {
                return m_obj.ShrinkToFit;
            }
			set
			{
				m_obj.ShrinkToFit = value;
			}		
		}
	
		public System.String Value
		{
            get
            {
                // Read-only; returns the interop Value string unchanged.
                return m_obj.Value;
            }
		}
	
		public Prirevia.Office.Framework.Excel.XlVAlign VerticalAlignment
		{
            get
            {
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    return (Prirevia.Office.Framework.Excel.XlVAlign)m_obj.VerticalAlignment;
                }
            }
			set
			{
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    m_obj.VerticalAlignment = (XL.XlVAlign)value;
                }
			}		
		}
	
		public System.Boolean WrapText
		{
            get
            {
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    return m_obj.WrapText;
                }
            }
			set
			{
                using (USCultureSwitcher culture = new USCultureSwitcher())
                {
                    m_obj.WrapText = value;
                }
			}		
		}
	
		public System.String _Default
		{
            get
            {
                // Read-only passthrough of the interop _Default string.
                return m_obj._Default;
            }
		}
	#endregion   
	}
}
