/*
 * Wraps an Excel check-box control so callers can use it through the framework CheckBox interface.
 * Wrappers come only from the two Create methods. They look in a static cache under a WeakKey
 * built from the interop object and build a new wrapper only when the lookup misses. The private
 * constructor adds each new wrapper to that cache, and the finalizer removes it. Every member
 * forwards to the held interop object. Members that return other Excel objects pass them through
 * the matching wrapper type's Create, so null results stay null.
 */
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using System;

namespace Prirevia.Office.Excel
{
    public class CheckBox : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.CheckBox
    {
		
        /// <summary>
        /// The interop check box that every member forwards to. It is set once in the constructor
        /// and never replaced, so a wrapper stays bound to one control.
        /// </summary>
        private Microsoft.Office.Interop.Excel.CheckBox m_obj;
        /// <summary>
        /// Returns null for a null argument. Otherwise a lookup in s_Instances decides: a hit
        /// returns the wrapper registered earlier under an equal key, and a miss builds a new one,
        /// whose constructor adds it to the cache before this method returns.
        /// </summary>
        static public CheckBox Create( Microsoft.Office.Interop.Excel.CheckBox obj )
        {
            CheckBox wrap = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrap = s_Instances.Find(key);
                if (wrap == null)
                {
                    wrap = new CheckBox(obj, key);
                }
            }
            return wrap;
        }
        static public CheckBox Create(object obj)
        {
            // An argument that is not an interop check box falls through to a cast to the wrapper
            // type. An existing CheckBox wrapper therefore comes back unchanged, while null or any
            // other object gives null.
            if (!(obj is Microsoft.Office.Interop.Excel.CheckBox)) return obj as CheckBox;
            return Create(obj as Microsoft.Office.Interop.Excel.CheckBox);
        }

        /// <summary>
        /// The entry this wrapper added to s_Instances, kept so the finalizer can remove that same
        /// entry.
        /// </summary>
        private WeakWrapper<CheckBox> m_WeakWrapper;
        private CheckBox( Microsoft.Office.Interop.Excel.CheckBox obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<CheckBox>(key, this);
            // Registration comes after m_obj is set, so the wrapper is complete when it enters the
            // cache.
            s_Instances.Add(m_WeakWrapper);
        }

        ~CheckBox()
        {
            // Runs when the garbage collector reclaims the wrapper and takes its entry out of the
            // shared cache, so the cache keeps no entries for wrappers that no longer exist.
            s_Instances.Remove(m_WeakWrapper);
        }
		#region CheckBox Members

		/// <summary>
		/// Exposes the raw interop check box for code that must pass this control back to an
		/// interop call.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}
	
		public object Accelerator
		{
			get
			{
				return m_obj.Accelerator;
			}
			set
			{
				m_obj.Accelerator = value;
			}
		}
	
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}
	
		public Prirevia.Office.Framework.Excel.Border Border
		{
			get
			{
				return Prirevia.Office.Excel.Border.Create(m_obj.Border);
			}
		}
	
		/// <summary>
		/// Range.Create wraps the cell under the control's bottom-right corner, and a null from
		/// Excel yields null.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Range BottomRightCell
		{
			get
			{
				return Prirevia.Office.Excel.Range.Create(m_obj.BottomRightCell);
			}
		}
	
		public object BringToFront()
		{
			return m_obj.BringToFront();
		}
	
		public string Caption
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
	
		public object CheckSpelling( object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang )
		{
			return m_obj.CheckSpelling(CustomDictionary,IgnoreUppercase,AlwaysSuggest,SpellLang);
		}
	
		public object Copy()
		{
			return m_obj.Copy();
		}
	
		public object CopyPicture( Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format )
		{
			// The framework enums are converted by plain numeric casts, so their members must
			// carry the same values as the interop XlPictureAppearance and XlCopyPictureFormat.
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}
	
		public Prirevia.Office.Framework.Excel.Characters get_Characters( object Start, object Length )
		{
			return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				// Numeric cast from the interop creator value to the framework enum.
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
	
		public bool Display3DShading
		{
			get
			{
				return m_obj.Display3DShading;
			}
			set
			{
				m_obj.Display3DShading = value;
			}
		}
	
		public object Duplicate()
		{
			return m_obj.Duplicate();
		}
	
		public bool Enabled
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
	
		public double Height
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
	
		public int Index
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
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
		}
	
		public double Left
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
	
		public string LinkedCell
		{
			get
			{
				return m_obj.LinkedCell;
			}
			set
			{
				m_obj.LinkedCell = value;
			}
		}
	
		public bool Locked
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
	
		public bool LockedText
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
	
		public string Name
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
	
		public string OnAction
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
	
		public object PhoneticAccelerator
		{
			get
			{
				return m_obj.PhoneticAccelerator;
			}
			set
			{
				m_obj.PhoneticAccelerator = value;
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
	
		public bool PrintObject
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
	
		/// <summary>
		/// Replace goes to Excel unchanged, and no default is filled in here.
		/// </summary>
		public object Select( object Replace )
		{
			return m_obj.Select(Replace);
		}
	
		public object SendToBack()
		{
			return m_obj.SendToBack();
		}
	
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
		{
			get
			{
				return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
			}
		}
	
		public string Text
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
	
		public double Top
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
				return Prirevia.Office.Excel.Range.Create(m_obj.TopLeftCell);
			}
		}
	
		/// <summary>
		/// Value is an untyped object passed both ways without conversion, so reads return and
		/// writes send whatever Excel gives or accepts.
		/// </summary>
		public object Value
		{
			get
			{
				return m_obj.Value;
			}
			set
			{
				m_obj.Value = value;
			}
		}
	
		public bool Visible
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
	
		public double Width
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
	
		public int ZOrder
		{
			get
			{
				return m_obj.ZOrder;
			}
		}
	
		public int _Default
		{
			get
			{
				return m_obj._Default;
			}
			set
			{
				m_obj._Default = value;
			}
		}
		#endregion

		/// <summary>
		/// Shared by every CheckBox wrapper. As a static field initializer it exists before either
		/// Create method first runs.
		/// </summary>
		private static WrapperDictionary<CheckBox> s_Instances = new WrapperDictionary<CheckBox>();
	}
}
