/*
 * Wraps an Office text effect format obtained through Excel interop and forwards each property and
 * method to m_obj. Unlike the other wrappers here, its enum properties use the Office core enums,
 * cast by number between the framework's Core enums and Microsoft.Office.Core. Application and
 * Creator come back unwrapped. Instances are shared through s_Instances: Create reuses a wrapper
 * registered for the same interop object or builds one that registers itself, and the finalizer
 * removes that entry.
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
    public class TextEffectFormat : IWrapperObject, Prirevia.Office.Framework.Excel.TextEffectFormat
    {

        // Determines whether Instances are shared or not
		private static WrapperDictionary<TextEffectFormat> s_Instances = new WrapperDictionary<TextEffectFormat>();

        /// <summary>
        /// Interop object every member forwards to; set once in the constructor.
        /// </summary>
        private XL.TextEffectFormat m_obj;
		private WeakWrapper<TextEffectFormat> m_WeakWrapper;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using TextEffectFormatautomation object")]
        public static TextEffectFormat Create( XL.TextEffectFormat obj)
        {
            // Stays null for a null interop object, so Create(null) returns null without touching
            // the registry.
            TextEffectFormat retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A hit returns the wrapper already registered for this interop object, so callers
                // share one instance per registered key.
                retObj = s_Instances.Find(key);
                if (retObj == null)
                {
                    retObj = new TextEffectFormat(obj, key);
                }
            }
            return retObj;
        }

        public static TextEffectFormat Create(object obj)
        {

            // A TextEffectFormat wrapper passes through unchanged; null or any other non-interop
            // type yields null.
            if (!(obj is XL.TextEffectFormat))
                return (obj as TextEffectFormat);
            return Create(obj as XL.TextEffectFormat);

        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using TextEffectFormatautomation object")]
        private TextEffectFormat( XL.TextEffectFormat obj, WeakKey key)
        {
            m_obj = obj;
			m_WeakWrapper = new WeakWrapper<TextEffectFormat>(key, this);
			// Registration follows the m_obj assignment, so a wrapper found in the registry
			// already holds its interop object.
			s_Instances.Add(m_WeakWrapper);
        }

        ~TextEffectFormat()
        {
			// Removes this wrapper's entry on finalization, so later Create calls build a new one.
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
    #region TextEffectFormat Members

	
		public Prirevia.Office.Framework.Core.MsoTextEffectAlignment Alignment
		{
            get
            {
                // Converted by numeric value in both directions, so the framework and Office core
                // enums must share numbering; an unnamed value crosses as its number.
                return (Prirevia.Office.Framework.Core.MsoTextEffectAlignment)m_obj.Alignment;
            }
			set
			{
				m_obj.Alignment = (Microsoft.Office.Core.MsoTextEffectAlignment)value;
			}		
		}
	
		public object Application
		{
            get
            {
                // Returned as the raw interop object, not passed through Application.Create as the
                // Excel wrappers do.
                return m_obj.Application;
            }
		}
	
		public System.Int32 Creator
		{
            get
            {
                // A plain integer straight from the interop object, with no cast to an XlCreator
                // enum.
                return m_obj.Creator;
            }
		}
	
		public Prirevia.Office.Framework.Core.MsoTriState FontBold
		{
            get
            {
                // Tri-state values are cast by number in both directions, the same way as
                // Alignment above.
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FontBold;
            }
			set
			{
				m_obj.FontBold = (Microsoft.Office.Core.MsoTriState)value;
			}		
		}
	
		public Prirevia.Office.Framework.Core.MsoTriState FontItalic
		{
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FontItalic;
            }
			set
			{
				m_obj.FontItalic = (Microsoft.Office.Core.MsoTriState)value;
			}		
		}
	
		public System.String FontName
		{
            get
            {
                return m_obj.FontName;
            }
			set
			{
				m_obj.FontName = value;
			}		
		}
	
		public System.Single FontSize
		{
            get
            {
                // Passed through as a float with no range check here, so the interop object
                // decides which sizes it accepts.
                return m_obj.FontSize;
            }
			set
			{
				m_obj.FontSize = value;
			}		
		}
	
		public Prirevia.Office.Framework.Core.MsoTriState KernedPairs
		{
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.KernedPairs;
            }
			set
			{
				m_obj.KernedPairs = (Microsoft.Office.Core.MsoTriState)value;
			}		
		}
	
		public Prirevia.Office.Framework.Core.MsoTriState NormalizedHeight
		{
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.NormalizedHeight;
            }
			set
			{
				m_obj.NormalizedHeight = (Microsoft.Office.Core.MsoTriState)value;
			}		
		}
	
		public Prirevia.Office.Framework.Core.MsoPresetTextEffectShape PresetShape
		{
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetTextEffectShape)m_obj.PresetShape;
            }
			set
			{
				m_obj.PresetShape = (Microsoft.Office.Core.MsoPresetTextEffectShape)value;
			}		
		}
	
		public Prirevia.Office.Framework.Core.MsoPresetTextEffect PresetTextEffect
		{
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetTextEffect)m_obj.PresetTextEffect;
            }
			set
			{
				m_obj.PresetTextEffect = (Microsoft.Office.Core.MsoPresetTextEffect)value;
			}		
		}
	
		public Prirevia.Office.Framework.Core.MsoTriState RotatedChars
		{
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.RotatedChars;
            }
			set
			{
				m_obj.RotatedChars = (Microsoft.Office.Core.MsoTriState)value;
			}		
		}
	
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
	
		public void ToggleVerticalText()
		{
			// Takes and returns nothing; each call forwards one toggle to the interop object, so
			// calling it twice issues two toggles.
			m_obj.ToggleVerticalText();
		}
	
		public System.Single Tracking
		{
            get
            {
                return m_obj.Tracking;
            }
			set
			{
				m_obj.Tracking = value;
			}		
		}
	#endregion   
	}
}
