namespace Prirevia.Office.Core
{
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps an ODSOColumns collection, with one cached wrapper per underlying collection.
	/// </summary>
	public class ODSOColumns : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.ODSOColumns
	{
		Microsoft.Office.Core.ODSOColumns m_obj;
		Wrappers.WeakWrapper<ODSOColumns> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<ODSOColumns> s_Instances =
			new Wrappers.WrapperDictionary<ODSOColumns>();
		
		/// <summary>
		/// Null gives null. Otherwise it reuses or creates the wrapper.
		/// </summary>
		public static ODSOColumns Create(Microsoft.Office.Core.ODSOColumns obj)
		{
			ODSOColumns instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new ODSOColumns(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Non-interop input is returned if it already is a wrapper, and otherwise gives null.
		/// </summary>
		public static ODSOColumns Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.ODSOColumns))
			{
				return obj as ODSOColumns;
			}
			
			return Create(obj as Microsoft.Office.Core.ODSOColumns);
		}	
		
		private ODSOColumns(Microsoft.Office.Core.ODSOColumns obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<ODSOColumns>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// Unregisters the weak entry when the wrapper is collected.
		/// </summary>
		~ODSOColumns()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <summary>Underlying COM object.</summary>
		public object UnderlyingCOMObject
		{
			get
			{  
				return m_obj;
			}
		}	
		
		/// <summary>
		/// Returns a reference to the parent Application object for an object.
		/// </summary>
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}	
		
		/// <summary>
		/// Returns the number of objects in the collection. Read-only Long.
		/// </summary>
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}	
		
		/// <summary>
		/// Returns the four-character constant that specifies the creator of an
		/// object. Read-only Long.
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}	
		
		/// <summary>Returns an Item object from a collection.</summary>
		public object Item(object varIndex)
		{
			return m_obj.Item(varIndex);
		}	
		
		/// <summary>
		/// Returns a reference to the parent object for an object. For example, for
		/// a CommandBar object, the parent is an Application object; for a Toolbar
		/// object, the parent is a Global object.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}	
		
	}
}
