/*
 * Wraps a Word interop editor entry behind the framework Editor interface and forwards every call
 * to the held COM object. Instances come only from the Create factories, which check a static
 * registry keyed on the COM object before they construct anything. The constructor adds each new
 * wrapper to the registry, and the finalizer removes that entry. Range results are wrapped through
 * Range.Create, Application through Application.Create, and Parent is handed back raw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Framework = Prirevia.Office.Framework;
using w = Microsoft.Office.Interop.Word;
using frameworkWord = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class Editor : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Editor
	{
		#region IWrapperObject members

		private Wrappers.WeakWrapper<Editor> m_WeakWrapper;

		static private Wrappers.WrapperDictionary<Editor> s_Instances = new Wrappers.WrapperDictionary<Editor>();

		static public Editor Create( w.Editor obj )
		{
			Editor ret = null;
			if( obj != null )
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey( obj );
				ret = s_Instances.Find( key );
				if( ret == null ) {
					ret = new Editor( obj, key );
				}
			}
			return ret;
		}
		static public Editor Create( object obj )
		{
			if( obj is w.Editor )
				return Create( obj as w.Editor );
			return obj as Editor;
		}

		/// <summary>
		/// The key built in Create is stored inside the weak wrapper and added to the registry
		/// here, which lets later Create calls for the same key find this instance.
		/// </summary>
		private Editor( w.Editor obj, Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Editor>( key, this );
			s_Instances.Add( m_WeakWrapper );
		}

		/// <summary>
		/// Takes this wrapper's entry out of the static registry when the garbage collector
		/// finalizes the wrapper.
		/// </summary>
		~Editor()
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

		public void Delete()
		{
			m_obj.Delete();
		}

		public void DeleteAll()
		{
			m_obj.DeleteAll();
		}

		public string ID
		{
			get
			{
				return m_obj.ID;
			}
		}

		public string Name
		{
			get
			{
				return m_obj.Name;
			}
		}

		public frameworkWord.Range NextRange
		{
			get
			{
				// Goes through Range.Create, so a null from the interop side gives null rather
				// than an empty wrapper.
				return Prirevia.Office.Word.Range.Create( m_obj.NextRange );
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public frameworkWord.Range Range
		{
			get
			{
				return Prirevia.Office.Word.Range.Create( m_obj.Range );
			}
		}

		public void SelectAll()
		{
			m_obj.SelectAll();
		}

		#endregion

		#region Member Variables

		private w.Editor m_obj;

		#endregion
	}
}
