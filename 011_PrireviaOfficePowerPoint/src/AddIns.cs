using System;
using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for the AddIns collection, with one cached wrapper per COM collection.
  /// </summary>
  public class AddIns: Framework.IWrapperObject, Framework.PowerPoint.AddIns
	{
	  
	  
		
		private Microsoft.Office.Interop.PowerPoint.AddIns m_obj;
	
		private WeakWrapper<AddIns> m_WeakWrapper;
		/// <summary>
		/// Weakly keyed cache of AddIns wrappers.
		/// </summary>
		static private WrapperDictionary<AddIns> s_Instances = new WrapperDictionary<AddIns>();
    
    
    
    /// <summary>
		/// Creates a AddIns managed wrapper object using the given AddIns COM object.
		/// A new AddIns object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">AddIns COM object for which to create a AddIns wrapper.</param>
		/// <returns>A reference to the AddIns managed wrapper.</returns>
		public static AddIns Create(Microsoft.Office.Interop.PowerPoint.AddIns obj)
		{
			AddIns wrapperObj=null;
			// A null COM collection gives null.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					wrapperObj = new AddIns (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a AddIns managed wrapper object using the given AddIns COM object. 
    /// A new AddIns object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">AddIns COM object for which to create a AddIns wrapper.</param>
    /// <returns>A reference to the AddIns managed wrapper.</returns>
    public static AddIns Create(object obj)
    {
      // An existing wrapper is returned unchanged. Any other non-interop input gives null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.AddIns))
        return (obj as AddIns);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.AddIns);
    }
    
		/// <summary>
		/// Constructor for the AddIns object.    
		/// </summary>
		/// <param name="obj">AddIns COM object for which to create a AddIns wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private AddIns(Microsoft.Office.Interop.PowerPoint.AddIns obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<AddIns>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the AddIns object.
		/// </summary>
		~AddIns()
		{
        // Removes the cache entry on finalization.
        s_Instances.Remove(m_WeakWrapper);
	  }
  
		
		/// <summary>
		/// Gets the wrapped COM object.
		/// </summary>
		public object UnderlyingCOMObject
		{
      get{return m_obj;}
		}
    /// <summary>
    /// The new COM add-in is wrapped through AddIn.Create, so it shares identity with any wrapper
    /// obtained later for the same object.
    /// </summary>
    public Framework.PowerPoint.AddIn Add(string FileName)
    {
      return AddIn.Create(m_obj.Add(FileName));
    }
    
    public Framework.PowerPoint.Application Application
    {
      get
      {
        return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
      }
    }
    public int Count
    {
      get
      {
        return m_obj.Count;
      }

    }
    public Framework.PowerPoint.AddIn get_Item(ref object Index)
    {
      return AddIn.Create(m_obj.Item(ref Index));
    }
    /// <summary>
    /// Enumerates a snapshot list of wrappers built at call time. Each call replaces the previous
    /// list.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new System.Collections.Generic.List<AddIn>();
      foreach(Microsoft.Office.Interop.PowerPoint.AddIn com in m_obj)
      {
        m_Enumerable.Add(AddIn.Create(com));
      }
      return m_Enumerable.GetEnumerator();    
    }   
		private System.Collections.Generic.List<AddIn> m_Enumerable;
    
    public object Parent
    {
      get
      {
        return m_obj.Parent;
      }

    }
    /// <summary>
    /// Index is passed by reference straight through to COM, so any value COM writes back reaches
    /// the caller's variable.
    /// </summary>
    public void Remove(ref object Index)
    {
      m_obj.Remove(ref Index);
    }
    
	}
}
