/*
 * Wraps the Word interop task collection and hands out each Task through Task.Create, by index or
 * by enumeration. Exists and ExitWindows forward straight to the COM object. Create keeps one
 * registry entry per collection wrapper, which the constructor adds and the finalizer removes.
 */
namespace Prirevia.Office.Word
{
	using global::System.Collections.Generic;

	public class Tasks : Prirevia.Office.Framework.Word.Tasks, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.Tasks m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Tasks> m_WeakWrapper;
		/// <summary>
		/// Holds the snapshot built by the most recent GetEnumerator call.
		/// </summary>
		private List<Task> m_Enumerable;

		#region static members
		public static Tasks Create( Microsoft.Office.Interop.Word.Tasks obj )
		{
			Tasks result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new Tasks( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// Non-interop input returns only an existing Tasks wrapper, else null.
		/// </summary>
		public static Tasks Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.Tasks ) )
				return obj as Tasks;
			return Create( obj as Microsoft.Office.Interop.Word.Tasks );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<Tasks> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<Tasks>();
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
		private Tasks( Microsoft.Office.Interop.Word.Tasks  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Tasks>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		~Tasks()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.Tasks
		
		public Prirevia.Office.Framework.Word.Application Application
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
		/// Forwards the name and returns the interop answer unchanged.
		/// </summary>
		public bool Exists( string Name )
		{
			return m_obj.Exists( Name );
		}

		public void ExitWindows()
		{
			m_obj.ExitWindows(  );
		}

		/// <summary>
		/// Index goes by reference to the interop Item, and the task returned is wrapped.
		/// </summary>
		public Prirevia.Office.Framework.Word.Task get_Item(ref object Index)
		{
			return Task.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Wraps every interop task into a new list first, so the enumerator is unaffected by tasks
		/// that open or close afterwards.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Task>();
			foreach( Microsoft.Office.Interop.Word.Task item in m_obj )
				m_Enumerable.Add( Prirevia.Office.Word.Task.Create( item ) );
			return m_Enumerable.GetEnumerator();
		}


		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}


		#endregion
	}
}
