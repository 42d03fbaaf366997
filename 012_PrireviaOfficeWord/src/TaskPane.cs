/*
 * Wraps a Word interop task pane; Visible is its only writable property. Application is rewrapped,
 * while Parent is returned raw. Create returns the registered wrapper for the COM object's key
 * when there is one, or else builds one whose constructor registers it. The finalizer removes that
 * entry.
 */
namespace Prirevia.Office.Word
{
	public class TaskPane : Prirevia.Office.Framework.Word.TaskPane, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.TaskPane m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<TaskPane> m_WeakWrapper;

		#region static members
		/// <summary>
		/// Null gives null; a Find hit is reused, and a miss constructs and registers a wrapper.
		/// </summary>
		public static TaskPane Create( Microsoft.Office.Interop.Word.TaskPane obj )
		{
			TaskPane result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new TaskPane( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// Returns an existing TaskPane unchanged and null for other non-interop input.
		/// </summary>
		public static TaskPane Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.TaskPane ) )
				return obj as TaskPane;
			return Create( obj as Microsoft.Office.Interop.Word.TaskPane );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<TaskPane> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<TaskPane>();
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
		private TaskPane( Microsoft.Office.Interop.Word.TaskPane  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TaskPane>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		/// <summary>
		/// Takes this wrapper's entry out of the static registry.
		/// </summary>
		~TaskPane()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.TaskPane
		
		public Prirevia.Office.Framework.Word.Application Application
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

		public bool Visible
		{
			get
			{
				return m_obj.Visible;
			}
			set
			{
				(m_obj.Visible) = value;
			}
		}
		#endregion
	}
}
