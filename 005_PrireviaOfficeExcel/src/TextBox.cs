/*
 * Wraps a single Excel interop text box and forwards every property and method to m_obj, without
 * any culture switching. Related objects such as the border, font, interior, characters, shape
 * range and corner cells come back as their own wrappers from each type's Create method. Methods
 * like Copy, Cut, Delete and Select return the interop result as a plain object. Instances are
 * shared through s_Instances: Create reuses a wrapper already registered for the same interop
 * object or constructs one that registers itself, and the finalizer removes that entry. Alignment,
 * orientation and placement are typed as object and pass values through untouched.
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
    public class TextBox : IWrapperObject, Prirevia.Office.Framework.Excel.TextBox
    {

        // Determines whether Instances are shared or not
		private static WrapperDictionary<TextBox> s_Instances = new WrapperDictionary<TextBox>();

        /// <summary>
        /// Interop text box every member forwards to; set once in the constructor and never
        /// reassigned here.
        /// </summary>
        private XL.TextBox m_obj;
		/// <summary>
		/// Registry entry added by the constructor and removed by the finalizer; keeping it lets
		/// the finalizer remove exactly this instance's entry.
		/// </summary>
		private WeakWrapper<TextBox> m_WeakWrapper;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using TextBoxautomation object")]
        public static TextBox Create( XL.TextBox obj)
        {
            // Stays null when obj is null, so no key is built and the registry is untouched.
            TextBox retObj = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // Returns the wrapper registered under this key if there is one, so two Create
                // calls for the same interop text box yield the same instance while it stays
                // registered.
                retObj = s_Instances.Find(key);
                if (retObj == null)
                {
                    retObj = new TextBox(obj, key);
                }
            }
            return retObj;
        }

        public static TextBox Create(object obj)
        {

            // Non-interop input goes through an as-cast: a TextBox wrapper comes back unchanged,
            // while null or any other type yields null.
            if (!(obj is XL.TextBox))
                return (obj as TextBox);
            return Create(obj as XL.TextBox);

        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This class is designed for using TextBoxautomation object")]
        private TextBox( XL.TextBox obj, WeakKey key)
        {
            m_obj = obj;
			// Registration happens after m_obj is assigned, so a wrapper found in the registry
			// already holds its interop object.
			m_WeakWrapper = new WeakWrapper<TextBox>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }

        ~TextBox()
        {
			// Removes the entry on finalization so later lookups no longer find this wrapper.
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

        #region TextBox Members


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
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        public object AutoScaleFont
        {
            get
            {
                // Typed as object, so the interop value is returned and stored without conversion.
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
                // Wrapped through Border.Create on every read rather than cached in a field here.
                return Prirevia.Office.Excel.Border.Create(m_obj.Border);
            }
        }

        public Prirevia.Office.Framework.Excel.Range BottomRightCell
        {
            get
            {
                // The interop cell range is wrapped through Range.Create; each read asks the
                // interop object again, so it follows the text box's current position.
                return Range.Create(m_obj.BottomRightCell);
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
            // Start and Length are forwarded as object without checking, so the interop call
            // decides how missing or out-of-range values behave; the result is wrapped through
            // Characters.Create.
            return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
        }

        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // All four arguments are forwarded as given, and the interop result is returned as an
            // object.
            return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
        }

        public object Copy()
        {
            return m_obj.Copy();
        }

        public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
        {
            // Both framework enum values are cast to the interop enums by number, so the two enum
            // sets must share numbering.
            return m_obj.CopyPicture((XL.XlPictureAppearance)Appearance, (XL.XlCopyPictureFormat)Format);
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                // Cast by numeric value from the interop creator code to the framework enum.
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
                // Typed as object here, unlike the enum-typed alignment on Style, so callers get
                // the raw interop value and must interpret it themselves.
                return m_obj.HorizontalAlignment;
            }
            set
            {
                m_obj.HorizontalAlignment = value;
            }
        }

        public System.Int32 Index
        {
            get
            {
                return m_obj.Index;
            }
        }

        public Prirevia.Office.Framework.Excel.Interior Interior
        {
            get
            {
                // Wrapped through Interior.Create on every read.
                return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
            }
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

        public System.String Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                m_obj.Name = value;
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
            // Passes the raw interop value in both directions with no enum conversion.
            get { return m_obj.Orientation; }
            set { m_obj.Orientation = value; }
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
            // Replace is forwarded as given; the interop result is returned untyped.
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
                // Wrapped through ShapeRange.Create on every read.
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

        public Prirevia.Office.Framework.Excel.Range TopLeftCell
        {
            get
            {
                return Range.Create(m_obj.TopLeftCell);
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
                // Read-only; the stacking position comes straight from the interop object and
                // cannot be set through this wrapper.
                return m_obj.ZOrder;
            }
        }
	    #endregion   
	}
}
