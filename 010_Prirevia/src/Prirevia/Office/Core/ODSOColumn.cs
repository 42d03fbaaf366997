namespace Prirevia.Office.Core
{
	using System;
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps one ODSOColumn, with a single cached wrapper per underlying column object.
	/// </summary>
	public class ODSOColumn : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.ODSOColumn
	{
		Microsoft.Office.Core.ODSOColumn m_obj;
		Wrappers.WeakWrapper<ODSOColumn> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<ODSOColumn> s_Instances =
			new Wrappers.WrapperDictionary<ODSOColumn>();
		
		/// <summary>
		/// Returns null for null input. Otherwise it returns the live wrapper for obj, or a new
		/// registered one.
		/// </summary>
		public static ODSOColumn Create(Microsoft.Office.Core.ODSOColumn obj)
		{
			ODSOColumn instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new ODSOColumn(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// A wrapper passes through, and objects of other types give null.
		/// </summary>
		public static ODSOColumn Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.ODSOColumn))
			{
				return obj as ODSOColumn;
			}
			
			return Create(obj as Microsoft.Office.Core.ODSOColumn);
		}	
		
		/// <summary>
		/// Registration comes after m_obj is set, so cached wrappers are always usable.
		/// </summary>
		private ODSOColumn(Microsoft.Office.Core.ODSOColumn obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<ODSOColumn>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// Removes the cache entry once this wrapper is finalized.
		/// </summary>
		~ODSOColumn()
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
		
		/// <summary>Returns the numeric index location of the column.</summary>
		public int Index
		{
			get
			{
				return m_obj.Index;
			}
		}	
		
		/// <summary>Returns the name of the column being evaluated.</summary>
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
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
		
		/// <summary>
		/// Returns the value associated with the filter. In mail merge processing,
		/// the value of the column must match the filter or the data will not be
		/// included.
		/// </summary>
		public string Value
		{
			get
			{
				return m_obj.Value;
			}
		}	
		
	}
}
