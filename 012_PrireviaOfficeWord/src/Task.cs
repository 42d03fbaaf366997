/*
 * Wraps a Word interop task, which has a position, size, visibility and window state, and forwards
 * each call and property to the held COM object. The only conversion is the WindowState enum cast.
 * Create reuses a wrapper from the static registry for the COM object's key, or else builds one.
 * The constructor registers each new wrapper, and the finalizer unregisters it.
 */
namespace Prirevia.Office.Word
{
	public class Task : Prirevia.Office.Framework.Word.Task, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.Task m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Task> m_WeakWrapper;

		#region static members
		/// <summary>
		/// Null gives null; otherwise the registered wrapper is returned, or a new one is
		/// constructed.
		/// </summary>
		public static Task Create( Microsoft.Office.Interop.Word.Task obj )
		{
			Task result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new Task( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// A Task wrapper passed in is returned as is; any other non-interop value yields null.
		/// </summary>
		public static Task Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.Task ) )
				return obj as Task;
			return Create( obj as Microsoft.Office.Interop.Word.Task );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<Task> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<Task>();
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
		private Task( Microsoft.Office.Interop.Word.Task  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Task>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		~Task()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.Task
		
		/// <summary>
		/// Wait is passed by reference straight through to the interop Activate.
		/// </summary>
		public void Activate( ref object Wait )
		{
			m_obj.Activate( ref Wait );
		}

		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		public void Close()
		{
			m_obj.Close(  );
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public int Height
		{
			get
			{
				return m_obj.Height;
			}
			set
			{
				(m_obj.Height) = value;
			}
		}

		public int Left
		{
			get
			{
				return m_obj.Left;
			}
			set
			{
				(m_obj.Left) = value;
			}
		}

		/// <summary>
		/// Left and Top are forwarded in the order given. Resize below takes Width before Height.
		/// </summary>
		public void Move( int Left, int Top )
		{
			m_obj.Move( Left , Top );
		}

		public string Name
		{
			get
			{
				return m_obj.Name;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public void Resize( int Width, int Height )
		{
			m_obj.Resize( Width , Height );
		}

		/// <summary>
		/// The three integers are forwarded unchanged, and their meaning is left to the interop
		/// call.
		/// </summary>
		public void SendWindowMessage( int Message, int wParam, int lParam )
		{
			m_obj.SendWindowMessage( Message , wParam , lParam );
		}

		public int Top
		{
			get
			{
				return m_obj.Top;
			}
			set
			{
				(m_obj.Top) = value;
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

		public int Width
		{
			get
			{
				return m_obj.Width;
			}
			set
			{
				(m_obj.Width) = value;
			}
		}

		/// <summary>
		/// Cast by number both ways, so framework and interop window-state values must match.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdWindowState WindowState
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdWindowState)m_obj.WindowState;
			}
			set
			{
				(m_obj.WindowState) = (Microsoft.Office.Interop.Word.WdWindowState) value;
			}
		}
		#endregion
	}
}
