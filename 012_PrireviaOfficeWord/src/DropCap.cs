/*
 * Wraps a Word interop drop-cap object behind the framework DropCap interface, passing each
 * property and method straight through to the held COM object. Wrappers are made only through the
 * static Create factories. These check a static registry keyed on the COM object before building a
 * new wrapper. The private constructor adds each new wrapper to that registry, and the finalizer
 * takes it out again. Word objects such as Application are wrapped again on every access, while
 * Parent is returned as the raw COM object.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Framework = Prirevia.Office.Framework;
using w = Microsoft.Office.Interop.Word;
using frameworkWord = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class DropCap : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.DropCap
	{
		#region IWrapperObject members

		private Wrappers.WeakWrapper<DropCap> m_WeakWrapper;

		static private Wrappers.WrapperDictionary<DropCap> s_Instances = new Wrappers.WrapperDictionary<DropCap>();

		/// <summary>
		/// A null input gives null. Otherwise, if the registry finds a wrapper for this COM
		/// object's key, that wrapper is reused, and a new one is built only when nothing is found.
		/// </summary>
		static public DropCap Create( w.DropCap obj )
		{
			DropCap ret = null;
			if( obj != null )
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey( obj );
				ret = s_Instances.Find( key );
				if( ret == null ) {
					ret = new DropCap( obj, key );
				}
			}
			return ret;
		}
		static public DropCap Create( object obj )
		{
			if( obj is w.DropCap )
				return Create( obj as w.DropCap );
			// Anything that is not a raw interop drop cap is cast to the wrapper type, so an
			// existing wrapper comes back unchanged and any other object, or null, gives null.
			return obj as DropCap;
		}

		private DropCap( w.DropCap obj, Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<DropCap>( key, this );
			s_Instances.Add( m_WeakWrapper );
		}

		~DropCap()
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

		public void Clear()
		{
			m_obj.Clear();
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public float DistanceFromText
		{
			get
			{
				return m_obj.DistanceFromText;
			}
			set
			{
				m_obj.DistanceFromText = value;
			}
		}

		public void Enable()
		{
			m_obj.Enable();
		}

		public string FontName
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

		public int LinesToDrop
		{
			get
			{
				return m_obj.LinesToDrop;
			}
			set
			{
				m_obj.LinesToDrop = value;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public frameworkWord.WdDropPosition Position
		{
			get
			{
				// These casts convert by numeric value, so the framework and interop
				// WdDropPosition members must carry matching numbers.
				return ( frameworkWord.WdDropPosition ) m_obj.Position;
			}
			set
			{
				m_obj.Position = ( w.WdDropPosition ) value;
			}
		}

		#endregion

		#region Member Variables

		private w.DropCap m_obj;

		#endregion
	}
}
