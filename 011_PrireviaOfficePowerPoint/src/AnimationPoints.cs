using System;
using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for the AnimationPoints collection, with one cached wrapper per COM
  /// collection.
  /// </summary>
  public class AnimationPoints: Framework.IWrapperObject, Framework.PowerPoint.AnimationPoints
	{
	  
	  
		
		private Microsoft.Office.Interop.PowerPoint.AnimationPoints m_obj;
	
		private WeakWrapper<AnimationPoints> m_WeakWrapper;
		/// <summary>
		/// Weakly keyed cache of AnimationPoints wrappers.
		/// </summary>
		static private WrapperDictionary<AnimationPoints> s_Instances = new WrapperDictionary<AnimationPoints>();
    
    
    
    /// <summary>
		/// Creates a AnimationPoints managed wrapper object using the given AnimationPoints COM object.
		/// A new AnimationPoints object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">AnimationPoints COM object for which to create a AnimationPoints wrapper.</param>
		/// <returns>A reference to the AnimationPoints managed wrapper.</returns>
		public static AnimationPoints Create(Microsoft.Office.Interop.PowerPoint.AnimationPoints obj)
		{
			AnimationPoints wrapperObj=null;
			// A null COM collection gives null.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					wrapperObj = new AnimationPoints (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a AnimationPoints managed wrapper object using the given AnimationPoints COM object. 
    /// A new AnimationPoints object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">AnimationPoints COM object for which to create a AnimationPoints wrapper.</param>
    /// <returns>A reference to the AnimationPoints managed wrapper.</returns>
    public static AnimationPoints Create(object obj)
    {
      // An existing wrapper passes through. Other non-interop input gives null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.AnimationPoints))
        return (obj as AnimationPoints);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.AnimationPoints);
    }
    
		/// <summary>
		/// Constructor for the AnimationPoints object.    
		/// </summary>
		/// <param name="obj">AnimationPoints COM object for which to create a AnimationPoints wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private AnimationPoints(Microsoft.Office.Interop.PowerPoint.AnimationPoints obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<AnimationPoints>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the AnimationPoints object.
		/// </summary>
		~AnimationPoints()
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
    /// Wraps the point COM creates at Index through the cache, so a later indexer lookup returns
    /// the same wrapper.
    /// </summary>
    public Framework.PowerPoint.AnimationPoint Add(int Index)
    {
      return AnimationPoint.Create(m_obj.Add(Index));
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
    /// <summary>
    /// Enumerates a snapshot list of wrappers built at call time. Each call replaces the previous
    /// list.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new System.Collections.Generic.List<AnimationPoint>();
      foreach(Microsoft.Office.Interop.PowerPoint.AnimationPoint com in m_obj)
      {
        m_Enumerable.Add(AnimationPoint.Create(com));
      }
      return m_Enumerable.GetEnumerator();    
    }   
		private System.Collections.Generic.List<AnimationPoint> m_Enumerable;
    
    public object Parent
    {
      get
      {
        return m_obj.Parent;
      }

    }
    /// <summary>
    /// Late-bound so the framework MsoTriState can stand in for the interop enum. This relies on
    /// equal numeric values.
    /// </summary>
    public Framework.Core.MsoTriState Smooth
    {
      get
      {
        const string PROP_NAME = "Smooth";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "Smooth";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    /// <summary>
    /// Positional lookup goes straight to COM, and the result is wrapped through the cache.
    /// </summary>
    public Framework.PowerPoint.AnimationPoint this[int Index]
    {
      get
      {
        return Prirevia.Office.PowerPoint.AnimationPoint.Create(m_obj[Index]);
      }

    }   
	}
}
