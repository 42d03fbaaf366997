namespace Prirevia.Office.Core
{
	using System;
	using Framework.Core;
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps one ODSOFilter. The enum properties cast numerically between wrapper and interop
	/// enums, so their values must match one-to-one.
	/// </summary>
	public class ODSOFilter : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.ODSOFilter
	{
		Microsoft.Office.Core.ODSOFilter m_obj;
		Wrappers.WeakWrapper<ODSOFilter> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<ODSOFilter> s_Instances =
			new Wrappers.WrapperDictionary<ODSOFilter>();
		
		/// <summary>
		/// Null gives null. Otherwise it returns the single live wrapper for this filter object.
		/// </summary>
		public static ODSOFilter Create(Microsoft.Office.Core.ODSOFilter obj)
		{
			ODSOFilter instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new ODSOFilter(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// A wrapper passes through, and anything else unrelated gives null.
		/// </summary>
		public static ODSOFilter Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.ODSOFilter))
			{
				return obj as ODSOFilter;
			}
			
			return Create(obj as Microsoft.Office.Core.ODSOFilter);
		}	
		
		/// <summary>
		/// m_obj is set before the wrapper is added to the shared cache.
		/// </summary>
		private ODSOFilter(Microsoft.Office.Core.ODSOFilter obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<ODSOFilter>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// Removes the cache entry when the wrapper is finalized.
		/// </summary>
		~ODSOFilter()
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
		/// Indicates the name of the column being evaluated. Read/write
		/// </summary>
		public string Column
		{
			get
			{
				return m_obj.Column;
			}
			set
			{
				m_obj.Column = value;
			}
		}	
		
		/// <summary>
		/// Read/write Value indicating the value being compared to the column. In
		/// mail merge processing, the value of the column must match the filter or
		/// the data will not be included.
		/// </summary>
		public string CompareTo
		{
			get
			{
				return m_obj.CompareTo;
			}
			set
			{
				m_obj.CompareTo = value;
			}
		}	
		
		/// <summary>
		/// Returns/sets the filter's comparison type. Read/write MsoFilterComparison
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoFilterComparison Comparison
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoFilterComparison)(m_obj.Comparison));
			}
			set
			{
				m_obj.Comparison = ((Microsoft.Office.Core.MsoFilterComparison)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets the manner in which multiple filters are calculated.
		/// Read/write MsoFilterConjunction
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoFilterConjunction Conjunction
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoFilterConjunction)(m_obj.Conjunction));
			}
			set
			{
				m_obj.Conjunction = ((Microsoft.Office.Core.MsoFilterConjunction)(value));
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
		
		/// <summary>Returns the numerical index location of the filter.</summary>
		public int Index
		{
			get
			{
				return m_obj.Index;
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
		
	}
}
