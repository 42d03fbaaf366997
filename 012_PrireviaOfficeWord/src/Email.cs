/*
 * Wraps a Word interop email object behind the framework Email interface and forwards each member
 * to the held COM object. The Create factories return a wrapper already listed in a static
 * registry under the COM object's key, or build one that registers itself in its constructor. The
 * finalizer removes that entry. CurrentEmailAuthor and Application are wrapped through their own
 * factories, while Parent is returned as the raw COM object.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Framework = Prirevia.Office.Framework;
using w = Microsoft.Office.Interop.Word;
using frameworkWord = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class Email : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Email
	{
		#region IWrapperObject members

		private Wrappers.WeakWrapper<Email> m_WeakWrapper;

		static private Wrappers.WrapperDictionary<Email> s_Instances = new Wrappers.WrapperDictionary<Email>();

		static public Email Create( w.Email obj )
		{
			Email ret = null;
			if( obj != null )
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey( obj );
				ret = s_Instances.Find( key );
				if( ret == null ) {
					ret = new Email( obj, key );
				}
			}
			return ret;
		}
		static public Email Create( object obj )
		{
			if( obj is w.Email )
				return Create( obj as w.Email );
			// Anything that is not a raw interop email is cast to the wrapper type, so an existing
			// wrapper comes back as is and any other object gives null.
			return obj as Email;
		}

		private Email( w.Email obj, Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Email>( key, this );
			s_Instances.Add( m_WeakWrapper );
		}

		~Email()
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

		public frameworkWord.EmailAuthor CurrentEmailAuthor
		{
			get
			{
				// The author is wrapped through EmailAuthor.Create on every read, and that factory
				// turns a null author into null.
				return EmailAuthor.Create( m_obj.CurrentEmailAuthor );
			}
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

		private w.Email m_obj;

		#endregion
	}
}
