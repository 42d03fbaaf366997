using System;
using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for a shape's Adjustments COM object, with at most one live wrapper per COM
  /// object.
  /// </summary>
  public class Adjustments: Framework.IWrapperObject, Framework.PowerPoint.Adjustments
	{
	  
	  
		
		private Microsoft.Office.Interop.PowerPoint.Adjustments m_obj;
	
		private WeakWrapper<Adjustments> m_WeakWrapper;
		/// <summary>
		/// Weakly keyed cache of Adjustments wrappers.
		/// </summary>
		static private WrapperDictionary<Adjustments> s_Instances = new WrapperDictionary<Adjustments>();
    
    
    
    /// <summary>
		/// Creates a Adjustments managed wrapper object using the given Adjustments COM object.
		/// A new Adjustments object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">Adjustments COM object for which to create a Adjustments wrapper.</param>
		/// <returns>A reference to the Adjustments managed wrapper.</returns>
		public static Adjustments Create(Microsoft.Office.Interop.PowerPoint.Adjustments obj)
		{
			Adjustments wrapperObj=null;
			// A null COM object gives a null wrapper.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					wrapperObj = new Adjustments (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a Adjustments managed wrapper object using the given Adjustments COM object. 
    /// A new Adjustments object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">Adjustments COM object for which to create a Adjustments wrapper.</param>
    /// <returns>A reference to the Adjustments managed wrapper.</returns>
    public static Adjustments Create(object obj)
    {
      // An existing wrapper passes through unchanged. Other non-interop input gives null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.Adjustments))
        return (obj as Adjustments);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.Adjustments);
    }
    
		/// <summary>
		/// Constructor for the Adjustments object.    
		/// </summary>
		/// <param name="obj">Adjustments COM object for which to create a Adjustments wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private Adjustments(Microsoft.Office.Interop.PowerPoint.Adjustments obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Adjustments>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the Adjustments object.
		/// </summary>
		~Adjustments()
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
    /// Unlike most wrappers here, Application is returned as the raw COM object and is not wrapped.
    /// </summary>
    public object Application
    {
      get
      {
        return m_obj.Application;
      }

    }
    public int Count
    {
      get
      {
        return m_obj.Count;
      }

    }
    /// <summary>
    /// Passed straight through from COM as an int.
    /// </summary>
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
    /// <summary>
    /// Float values are read and written directly on the COM object by integer index. Index range
    /// checking is left to COM.
    /// </summary>
    public float this[int Index]
    {
      get
      {
        return m_obj[Index];
      }
      set 
      {
        m_obj[Index] = value;
      }

    }   
	}
}
