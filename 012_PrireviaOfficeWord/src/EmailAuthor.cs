/*
 * Wraps a Word interop email author behind the framework EmailAuthor interface and forwards each
 * member to the held COM object. The Create factories reuse a wrapper found in a static registry
 * keyed on the COM object, and otherwise construct one that adds itself to that registry. The
 * finalizer removes the entry. Style and Application go through their own Create factories, and
 * Parent is returned unwrapped.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Framework = Prirevia.Office.Framework;
using w = Microsoft.Office.Interop.Word;
using frameworkWord = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class EmailAuthor : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.EmailAuthor
	{
		#region IWrapperObject members

		private Wrappers.WeakWrapper<EmailAuthor> m_WeakWrapper;

		static private Wrappers.WrapperDictionary<EmailAuthor> s_Instances = new Wrappers.WrapperDictionary<EmailAuthor>();

		static public EmailAuthor Create( w.EmailAuthor obj )
		{
			EmailAuthor ret = null;
			if( obj != null )
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey( obj );
				ret = s_Instances.Find( key );
				if( ret == null ) {
					ret = new EmailAuthor( obj, key );
				}
			}
			return ret;
		}
		/// <summary>
		/// A raw interop author is routed to the typed factory, and any other object is cast to the
		/// wrapper type, which gives null when the cast fails.
		/// </summary>
		static public EmailAuthor Create( object obj )
		{
			if( obj is w.EmailAuthor )
				return Create( obj as w.EmailAuthor );
			return obj as EmailAuthor;
		}

		private EmailAuthor( w.EmailAuthor obj, Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<EmailAuthor>( key, this );
			s_Instances.Add( m_WeakWrapper );
		}

		~EmailAuthor()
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

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public frameworkWord.Style Style
		{
			get
			{
				// The author's style is wrapped through Style.Create on each access, so a null
				// style from Word gives null.
				return Prirevia.Office.Word.Style.Create( m_obj.Style );
			}
		}

		#endregion

		#region Member Variables

		private w.EmailAuthor m_obj;

		#endregion
	}
}
