/*
 * Wraps a Word interop tab stop behind the framework TabStop interface, and each member forwards
 * to the held COM object. New wrappers can only be built by the static Create methods, because the
 * constructor is private. Create looks in a per-class registry, using a key built from the COM
 * object, and constructs a wrapper only when Find returns null. The constructor adds that wrapper
 * to the registry, and the finalizer takes it back out.
 */
namespace Prirevia.Office.Word
{
	public class TabStop : Prirevia.Office.Framework.Word.TabStop, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.TabStop m_obj;
		/// <summary>
		/// The registry entry made in the constructor; the finalizer passes this same instance to
		/// Remove.
		/// </summary>
		private Prirevia.Office.Wrappers.WeakWrapper<TabStop> m_WeakWrapper;

		#region static members
		/// <summary>
		/// A null argument gives null. Otherwise Find decides whether a registered wrapper is
		/// reused, so the constructor runs only when Find returns null.
		/// </summary>
		public static TabStop Create( Microsoft.Office.Interop.Word.TabStop obj )
		{
			TabStop result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new TabStop( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// Accepts any object. An interop tab stop goes to the typed overload; anything else comes
		/// back only if it already is this wrapper type. For example, an existing TabStop is
		/// returned unchanged, and a string or null gives null.
		/// </summary>
		public static TabStop Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.TabStop ) )
				return obj as TabStop;
			return Create( obj as Microsoft.Office.Interop.Word.TabStop );
		}
	
		/// <summary>
		/// Static, so every Create call for this class shares one registry.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<TabStop> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<TabStop>();
		#endregion

		#region IWrapperObject Members

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		#endregion

		#region constructors...
		private TabStop( Microsoft.Office.Interop.Word.TabStop  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TabStop>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		~TabStop()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.TabStop
		
		/// <summary>
		/// Both directions cast by underlying number, so each framework member must carry the same
		/// value as its interop counterpart.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdTabAlignment Alignment
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdTabAlignment)m_obj.Alignment;
			}
			set
			{
				(m_obj.Alignment) = (Microsoft.Office.Interop.Word.WdTabAlignment) value;
			}
		}

		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		public void Clear()
		{
			m_obj.Clear(  );
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public bool CustomTab
		{
			get
			{
				return m_obj.CustomTab;
			}
		}

		public Prirevia.Office.Framework.Word.WdTabLeader Leader
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdTabLeader)m_obj.Leader;
			}
			set
			{
				(m_obj.Leader) = (Microsoft.Office.Interop.Word.WdTabLeader) value;
			}
		}

		/// <summary>
		/// The interop result goes through Create, so a missing neighbour yields null rather than a
		/// wrapper.
		/// </summary>
		public Prirevia.Office.Framework.Word.TabStop Next
		{
			get
			{
				return Prirevia.Office.Word.TabStop.Create( m_obj.Next );
			}
		}

		/// <summary>
		/// Returned as the raw interop object, not wrapped.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public float Position
		{
			get
			{
				return (float)m_obj.Position;
			}
			set
			{
				(m_obj.Position) = value;
			}
		}

		public Prirevia.Office.Framework.Word.TabStop Previous
		{
			get
			{
				return Prirevia.Office.Word.TabStop.Create( m_obj.Previous );
			}
		}

		#endregion
	}
}
