/*
 * Wraps the Word interop editors collection behind the framework Editors interface and forwards
 * every member to the held COM object. The Create factories reuse a wrapper found in a static
 * registry keyed on the COM object, or else build one that registers itself. The finalizer removes
 * that entry. Add and Item pass their results through Editor.Create, so callers get editor
 * wrappers.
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
	public class Editors : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Editors
	{
		#region IWrapperObject members

		private Wrappers.WeakWrapper<Editors> m_WeakWrapper;

		static private Wrappers.WrapperDictionary<Editors> s_Instances = new Wrappers.WrapperDictionary<Editors>();

		static public Editors Create( w.Editors obj )
		{
			Editors ret = null;
			if( obj != null )
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey( obj );
				ret = s_Instances.Find( key );
				if( ret == null ) {
					ret = new Editors( obj, key );
				}
			}
			return ret;
		}
		static public Editors Create( object obj )
		{
			if( obj is w.Editors )
				return Create( obj as w.Editors );
			return obj as Editors;
		}

		private Editors( w.Editors obj, Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Editors>( key, this );
			s_Instances.Add( m_WeakWrapper );
		}

		~Editors()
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

		/// <summary>
		/// The ID is passed by ref straight to the interop Add, so any change the COM call makes to
		/// it is visible to the caller.
		/// </summary>
		public frameworkWord.Editor Add( ref object EditorID )
		{
			return Editor.Create( m_obj.Add( ref EditorID ) );
		}

		public frameworkWord.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// The Index argument is forwarded by ref unchanged, and the returned interop editor is
		/// wrapped or looked up through Editor.Create.
		/// </summary>
		public frameworkWord.Editor Item( ref object Index )
		{
			return Editor.Create( m_obj.Item( ref Index ) );
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		#endregion

		#region Member Variables

		private w.Editors m_obj;

		#endregion
	}
}
