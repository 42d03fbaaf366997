/*
 * Wraps the Word interop task pane collection and turns each pane it yields into a TaskPane
 * wrapper. Panes are reached through the enumeration snapshot or through the enum-keyed indexer.
 * Create caches collection wrappers in a static registry, the constructor registers them, and the
 * finalizer removes them.
 */
namespace Prirevia.Office.Word
{
	using global::System.Collections.Generic;

	public class TaskPanes : Prirevia.Office.Framework.Word.TaskPanes, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.TaskPanes m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<TaskPanes> m_WeakWrapper;
		/// <summary>
		/// Replaced by each GetEnumerator call and kept until the next one.
		/// </summary>
		private List<TaskPane> m_Enumerable;

		#region static members
		public static TaskPanes Create( Microsoft.Office.Interop.Word.TaskPanes obj )
		{
			TaskPanes result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new TaskPanes( obj, key );
				}
			}

			return result;
		}
		public static TaskPanes Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.TaskPanes ) )
				return obj as TaskPanes;
			return Create( obj as Microsoft.Office.Interop.Word.TaskPanes );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<TaskPanes> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<TaskPanes>();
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
		private TaskPanes( Microsoft.Office.Interop.Word.TaskPanes  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TaskPanes>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		~TaskPanes()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.TaskPanes
		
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
		/// Builds a new wrapper list from the interop collection on every call. The returned
		/// enumerator therefore reflects the panes present at that moment only.
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<TaskPane>();
			foreach( Microsoft.Office.Interop.Word.TaskPane item in m_obj )
				m_Enumerable.Add( Prirevia.Office.Word.TaskPane.Create( item ) );
			return m_Enumerable.GetEnumerator();
		}


		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// The framework enum index is cast by number to the interop WdTaskPanes, so member values
		/// must match. The pane that comes back is wrapped, or null if the interop call returns
		/// null.
		/// </summary>
		public Prirevia.Office.Framework.Word.TaskPane this[Prirevia.Office.Framework.Word.WdTaskPanes Index]
		{
			get
			{
				return Prirevia.Office.Word.TaskPane.Create( m_obj[ (Microsoft.Office.Interop.Word.WdTaskPanes) Index ] );
			}
		}

		#endregion
	}
}
