/*
 * Wraps a Word interop drop-down form field behind the framework DropDown interface and forwards
 * each member to the held COM object. Only the Create factories make wrappers. Each factory first
 * looks in a static registry keyed on the COM object and constructs a new wrapper only when none
 * is found. The constructor registers the wrapper and the finalizer removes it. Nested Word
 * objects such as ListEntries and Application go through their own Create factories, while Parent
 * is returned unwrapped.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Framework = Prirevia.Office.Framework;
using w = Microsoft.Office.Interop.Word;
using frameworkWord = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class DropDown : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.DropDown
	{
		#region IWrapperObject members

		private Wrappers.WeakWrapper<DropDown> m_WeakWrapper;

		static private Wrappers.WrapperDictionary<DropDown> s_Instances = new Wrappers.WrapperDictionary<DropDown>();

		/// <summary>
		/// A null COM object gives null. A registry hit returns the wrapper already listed under
		/// this key instead of building a second one.
		/// </summary>
		static public DropDown Create( w.DropDown obj )
		{
			DropDown ret = null;
			if( obj != null )
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey( obj );
				ret = s_Instances.Find( key );
				if( ret == null ) {
					ret = new DropDown( obj, key );
				}
			}
			return ret;
		}
		static public DropDown Create( object obj )
		{
			if( obj is w.DropDown )
				return Create( obj as w.DropDown );
			return obj as DropDown;
		}

		private DropDown( w.DropDown obj, Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<DropDown>( key, this );
			s_Instances.Add( m_WeakWrapper );
		}

		~DropDown()
		{
			s_Instances.Remove( m_WeakWrapper );
		}

		#endregion

		#region Properties

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		public frameworkWord.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public int Default
		{
			get
			{
				return m_obj.Default;
			}
			set
			{
				m_obj.Default = value;
			}
		}

		public frameworkWord.ListEntries ListEntries
		{
			get
			{
				// The collection goes through ListEntries.Create on every read, so its own
				// registry decides whether an existing wrapper is reused.
				return Prirevia.Office.Word.ListEntries.Create( m_obj.ListEntries );
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public bool Valid
		{
			get
			{
				return m_obj.Valid;
			}
		}

		public int Value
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

		#endregion

		#region Member Variables

		private w.DropDown m_obj;

		#endregion
	}
}
