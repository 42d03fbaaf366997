/*
 * Wraps Excel's collection of check-box controls behind the framework CheckBoxes interface. These
 * wrappers are cached the same way as single check boxes. Create looks in a static dictionary
 * under a WeakKey of the interop collection, the constructor registers each new wrapper, and the
 * finalizer removes it. Members that act on the whole group forward to the interop object. Add and
 * enumeration produce CheckBox wrappers through CheckBox.Create, while Item hands back the raw
 * interop result.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Excel
{
	public class CheckBoxes : IWrapperObject, Prirevia.Office.Framework.Excel.CheckBoxes
	{
		/// <summary>
		/// The interop collection behind every forwarded call, fixed at construction.
		/// </summary>
		private Microsoft.Office.Interop.Excel.CheckBoxes m_obj;
		/// <summary>
		/// Holds the list built by the most recent GetEnumerator call, and each call replaces it
		/// with a new list.
		/// </summary>
		private List<CheckBox> m_Enumerable;
		/// <summary>
		/// Null gives null. Otherwise a cache hit in s_Instances returns the existing wrapper, and
		/// a miss builds and registers a new one.
		/// </summary>
		static public CheckBoxes Create( Microsoft.Office.Interop.Excel.CheckBoxes obj )
		{
			CheckBoxes wrap = null;
			if(obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrap = s_Instances.Find(key);
				if (wrap == null)
				{
					wrap = new CheckBoxes(obj, key);
				}
			}
			return wrap;
		}
        static public CheckBoxes Create(object obj)
        {
            // Anything that is not the interop collection is cast to this wrapper type, so an
            // existing CheckBoxes wrapper passes through and other objects or null yield null.
            if (!(obj is Microsoft.Office.Interop.Excel.CheckBoxes)) return obj as CheckBoxes;
            return Create(obj as Microsoft.Office.Interop.Excel.CheckBoxes);
        }

		private WeakWrapper<CheckBoxes> m_WeakWrapper;
		private CheckBoxes( Microsoft.Office.Interop.Excel.CheckBoxes obj, WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<CheckBoxes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~CheckBoxes()
		{
			// Takes this wrapper's entry out of the shared cache when the garbage collector
			// reclaims it.
			s_Instances.Remove(m_WeakWrapper);
		}
		#region CheckBoxes Members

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
	
		/// <summary>
		/// Position and size are passed to Excel unchanged. The new control comes back wrapped
		/// through CheckBox.Create, which also puts it in the CheckBox cache.
		/// </summary>
		public Prirevia.Office.Framework.Excel.CheckBox Add( double Left, double Top, double Width, double Height )
		{
			return Prirevia.Office.Excel.CheckBox.Create(m_obj.Add(Left,Top,Width,Height));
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
			// Numeric enum casts, so the framework and interop members must share values.
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance,(Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}
		
		public int Count
		{
			get
			{
				// A live count from Excel, which can differ from the length of a list made by an
				// earlier GetEnumerator call.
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
	
		/// <summary>
		/// Builds a full snapshot before returning, so the whole collection is read up front and
		/// later additions or deletions on the sheet are not seen by this enumerator. An enumerator
		/// from an earlier call keeps its own list even after m_Enumerable is replaced. An item
		/// that is not an interop CheckBox makes the loop throw InvalidCastException.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
            m_Enumerable = new List<CheckBox>();
			// Each item is taken as a check box and wrapped through that type's cache.
			foreach(Microsoft.Office.Interop.Excel.CheckBox g in m_obj)
			{
				m_Enumerable.Add(CheckBox.Create(g));
			}
			return m_Enumerable.GetEnumerator();
		}
	
		public Prirevia.Office.Framework.Excel.GroupObject Group()
		{
			// The grouped shape comes back wrapped by GroupObject.Create.
			return GroupObject.Create(m_obj.Group());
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
	
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
			get
			{
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
		}
	
		public object Item( object Index )
		{
			// Unlike Add and enumeration, the result is not wrapped. Callers get the interop
			// object and can pass it to CheckBox.Create(object) to get a wrapper.
			return m_obj.Item(Index);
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
	
		/// <summary>
		/// The four _Dummy members forward to the interop members of the same name, with no
		/// arguments and no result.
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
	
		public Prirevia.Office.Framework.Excel.Characters get_Characters( object Start, object Length )
		{
			// Characters.Create wraps the character range chosen by Start and Length, both passed
			// through unchanged.
			return Characters.Create(m_obj.get_Characters(Start, Length));
		}
		#endregion

		/// <summary>
		/// Cache shared by all CheckBoxes wrappers, separate from the one in CheckBox.
		/// </summary>
		private static WrapperDictionary<CheckBoxes> s_Instances = new WrapperDictionary<CheckBoxes>();
	}
}
