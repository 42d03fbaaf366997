namespace Prirevia.Office.Core
{
	using System;
	using Framework.Core;
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps an ODSOFilters collection, with one cached wrapper per underlying collection.
	/// </summary>
	public class ODSOFilters : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.ODSOFilters
	{
		Microsoft.Office.Core.ODSOFilters m_obj;
		Wrappers.WeakWrapper<ODSOFilters> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<ODSOFilters> s_Instances =
			new Wrappers.WrapperDictionary<ODSOFilters>();
		
		/// <summary>
		/// Null gives null. Otherwise it returns the existing or a new registered wrapper.
		/// </summary>
		public static ODSOFilters Create(Microsoft.Office.Core.ODSOFilters obj)
		{
			ODSOFilters instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new ODSOFilters(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// A wrapper passes through, and objects of other types give null.
		/// </summary>
		public static ODSOFilters Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.ODSOFilters))
			{
				return obj as ODSOFilters;
			}
			
			return Create(obj as Microsoft.Office.Core.ODSOFilters);
		}	
		
		private ODSOFilters(Microsoft.Office.Core.ODSOFilters obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<ODSOFilters>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// The finalizer unregisters this wrapper's weak cache entry.
		/// </summary>
		~ODSOFilters()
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
		/// Adds a new filter to the collection. You must specify the column to be
		/// filtered, the filter criteria and the criteria value. If the filter
		/// criteria is suitable for multiple filters, you must indicate whether the
		/// filters should be combined using the And or Or operator.
		/// </summary>
		public void Add(string Column, Prirevia.Office.Framework.Core.MsoFilterComparison Comparison, Prirevia.Office.Framework.Core.MsoFilterConjunction Conjunction, string bstrCompareTo, bool DeferUpdate)
		{
			m_obj.Add(Column, ((Microsoft.Office.Core.MsoFilterComparison)(Comparison)), ((Microsoft.Office.Core.MsoFilterConjunction)(Conjunction)), bstrCompareTo, DeferUpdate);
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
		
		/// <summary>
		/// Deletes the filter at the given index from the collection.
		/// </summary>
		public void Delete(int Index, bool DeferUpdate)
		{
			m_obj.Delete(Index, DeferUpdate);
		}	
		
		/// <summary>
		/// Returns a filter object from the filters collection. An ODSOFilters
		/// collection contains one or more filters that refine the query being
		/// repeated over successive records.
		/// </summary>
		public object Item(int Index)
		{
			return m_obj.Item(Index);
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
