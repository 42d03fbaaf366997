/*
 * Wraps the Excel interop collection of text boxes and forwards collection-level properties and
 * methods to m_obj. Add and GetEnumerator turn interop text boxes into TextBox wrappers. Item
 * returns the interop object unwrapped, and Group wraps its result through GroupObject.Create.
 * Instances are shared through s_Instances: Create reuses a registered wrapper for the same
 * interop collection or constructs one that registers itself, and the finalizer removes that
 * entry. None of these members switch culture.
 */
using System.Collections.Generic;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework.PowerPoint;
using Prirevia.Office.Framework.Word;
using XL=Microsoft.Office.Interop.Excel;
using VBIDE=Microsoft.Vbe.Interop;
using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Office;
using System.IO;
using System.Diagnostics.CodeAnalysis;
namespace Prirevia.Office.Excel
{
    public class TextBoxes : IWrapperObject, Prirevia.Office.Framework.Excel.TextBoxes
    {

        // Determines whether Instances are shared or not
		private static WrapperDictionary<TextBoxes> s_Instances = new WrapperDictionary<TextBoxes>();

        /// <summary>
        /// Interop collection every member forwards to; set once in the constructor.
        /// </summary>
        private XL.TextBoxes m_obj;
		private WeakWrapper<TextBoxes> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call; each call replaces it with a
        /// new list, and nothing else in this class reads it.
        /// </summary>
        private List<TextBox> m_Enumerable;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using TextBoxesautomation object")]
        public static TextBoxes Create( XL.TextBoxes obj)
        {
            // Stays null for a null interop collection, so Create(null) returns null without
            // touching the registry.
            TextBoxes retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A hit returns the wrapper already registered for this interop collection instead
                // of building a second one.
                retObj = s_Instances.Find(key);
                if (retObj == null)
                {
                    retObj = new TextBoxes(obj, key);
                }
            }
            return retObj;
        }

        public static TextBoxes Create(object obj)
        {

            // A TextBoxes wrapper passes through unchanged; null or any other non-interop type
            // yields null.
            if (!(obj is XL.TextBoxes))
                return (obj as TextBoxes);
            return Create(obj as XL.TextBoxes);

        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using TextBoxesautomation object")]
        private TextBoxes( XL.TextBoxes obj, WeakKey key)
        {
            m_obj = obj;
			m_WeakWrapper = new WeakWrapper<TextBoxes>(key, this);
			// Registration follows the m_obj assignment, so a wrapper found in the registry
			// already holds its interop object.
			s_Instances.Add(m_WeakWrapper);
        }

        ~TextBoxes()
        {
			// Removes this wrapper's entry on finalization, so later Create calls construct a
			// fresh wrapper.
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
    #region TextBoxes Members

	
		public Prirevia.Office.Framework.Excel.TextBox Add(System.Double Left, System.Double Top, System.Double Width, System.Double Height)
		{
            // The four position and size values go to the interop Add unchanged, and the new
            // interop text box is wrapped through TextBox.Create, which may return an already
            // registered wrapper.
            return TextBox.Create(m_obj.Add(Left, Top, Width, Height));
		}
	
		public System.Boolean AddIndent
		{
            get
            {
                // Collection-level properties like this one read and write the interop collection
                // object itself, not any single TextBox wrapper.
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
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
		}
	
		public object AutoScaleFont
		{
            get
            {
                return m_obj.AutoScaleFont;
            }
			set
			{
				m_obj.AutoScaleFont = value;
			}		
		}
	
		public System.Boolean AutoSize
		{
            get
            {
                return m_obj.AutoSize;
            }
			set
			{
				m_obj.AutoSize = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.Border Border
		{
            get
            {
                return Prirevia.Office.Excel.Border.Create(m_obj.Border);
            }
		}
	
		public object BringToFront()
		{
			return m_obj.BringToFront();
		}
	
		public System.String Caption
		{
            get
            {
                return m_obj.Caption;
            }
			set
			{
				m_obj.Caption = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
		{
			// Start and Length are forwarded unchecked; the interop result is wrapped through
			// Characters.Create.
			return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
		}

		public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
            return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
		}
	
		public object Copy()
		{
			return m_obj.Copy();
		}
	
		public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
		{
            return m_obj.CopyPicture((XL.XlPictureAppearance)Appearance, (XL.XlCopyPictureFormat)Format);
		}
	
		public System.Int32 Count
		{
            get
            {
                // Read live from the interop collection on every access, so it can differ from the
                // length of a list returned by an earlier GetEnumerator call.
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
	
		public object Cut()
		{
			return m_obj.Cut();
		}
	
		public object Delete()
		{
			return m_obj.Delete();
		}
	
		public object Duplicate()
		{
			return m_obj.Duplicate();
		}
	
		public System.Boolean Enabled
		{
            get
            {
                return m_obj.Enabled;
            }
			set
			{
				m_obj.Enabled = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.Font Font
		{
            get
            {
                return Prirevia.Office.Excel.Font.Create(m_obj.Font);
            }
		}
	
		public System.String Formula
		{
            get
            {
                return m_obj.Formula;
            }
			set
			{
				m_obj.Formula = value;
			}		
		}
	
		public System.Collections.IEnumerator GetEnumerator()
		{
            // Every item is wrapped as a TextBox up front, not lazily, so the whole collection
            // is walked before the first item is returned.
            m_Enumerable = new List<TextBox>();
            // Text boxes added after this loop do not appear in the returned enumerator. An
            // enumerator from an earlier call keeps iterating its own list even after m_Enumerable
            // is replaced by a new one.
            foreach (XL.TextBox obj in m_obj)
            {
                m_Enumerable.Add(TextBox.Create(obj));
            }
			return m_Enumerable.GetEnumerator();
		}
	
		public Prirevia.Office.Framework.Excel.GroupObject Group()
		{
            // The interop group result is wrapped through GroupObject.Create.
            return GroupObject.Create(m_obj.Group());
		}
	
		public System.Double Height
		{
            get
            {
                return m_obj.Height;
            }
			set
			{
				m_obj.Height = value;
			}		
		}
	
		public object HorizontalAlignment
		{
            get
            {
                return m_obj.HorizontalAlignment;
            }
			set
			{
				m_obj.HorizontalAlignment = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
            get
            {
                return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
            }
		}
	
		public object Item(object Index)
		{
			// Index is forwarded unchanged and the interop item is returned as a plain object, not
			// as a TextBox wrapper, so callers that want the wrapper must pass it to
			// TextBox.Create.
			return m_obj.Item(Index);
		}
	
		public System.Double Left
		{
            get
            {
                return m_obj.Left;
            }
			set
			{
				m_obj.Left = value;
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
	
		public System.Boolean LockedText
		{
            get
            {
                return m_obj.LockedText;
            }
			set
			{
				m_obj.LockedText = value;
			}		
		}
	
		public System.String OnAction
		{
            get
            {
                return m_obj.OnAction;
            }
			set
			{
				m_obj.OnAction = value;
			}		
		}
	
		public object Orientation
		{
            get
            {
                return m_obj.Orientation;
            }
			set
			{
				// Typed as object, so the interop value passes in both directions without enum
				// conversion.
				m_obj.Orientation = value;
			}		
		}
	
		public object Placement
		{
            get
            {
                return m_obj.Placement;
            }
			set
			{
				m_obj.Placement = value;
			}		
		}
	
		public System.Boolean PrintObject
		{
            get
            {
                return m_obj.PrintObject;
            }
			set
			{
				m_obj.PrintObject = value;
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
	
		public System.Boolean RoundedCorners
		{
            get
            {
                return m_obj.RoundedCorners;
            }
			set
			{
				m_obj.RoundedCorners = value;
			}		
		}
	
		public object Select(object Replace)
		{
            // Replace is forwarded as given and the interop result is returned untyped.
            return m_obj.Select(Replace);
		}
	
		public object SendToBack()
		{
			return m_obj.SendToBack();
		}
	
		public System.Boolean Shadow
		{
            get
            {
                return m_obj.Shadow;
            }
			set
			{
				m_obj.Shadow = value;
			}		
		}
	
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
		{
            get
            {
                return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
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
	
		public System.Double Top
		{
            get
            {
                return m_obj.Top;
            }
			set
			{
				m_obj.Top = value;
			}		
		}
	
		public object VerticalAlignment
		{
            get
            {
                return m_obj.VerticalAlignment;
            }
			set
			{
				m_obj.VerticalAlignment = value;
			}		
		}
	
		public System.Boolean Visible
		{
            get
            {
                return m_obj.Visible;
            }
			set
			{
				m_obj.Visible = value;
			}		
		}
	
		public System.Double Width
		{
            get
            {
                return m_obj.Width;
            }
			set
			{
				m_obj.Width = value;
			}		
		}
	
		public System.Int32 ZOrder
		{
            get
            {
                return m_obj.ZOrder;
            }
		}
	
		
		/// <summary>
		/// The four _Dummy methods take and return nothing and only forward the call of the same
		/// name to the interop object.
		/// </summary>
		public void _Dummy12()
		{
			m_obj._Dummy12();
		}	
		public void _Dummy15()
		{
			m_obj._Dummy15();
		}	
		public void _Dummy22()
		{
			m_obj._Dummy22();
		}	
		public void _Dummy3()
		{
			m_obj._Dummy3();
		}
	#endregion   
	}
}
