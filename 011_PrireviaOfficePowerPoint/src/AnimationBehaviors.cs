using System;
using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for the AnimationBehaviors collection, with one cached wrapper per COM
  /// collection.
  /// </summary>
  public class AnimationBehaviors: Framework.IWrapperObject, Framework.PowerPoint.AnimationBehaviors
	{
	  
	  
		
		private Microsoft.Office.Interop.PowerPoint.AnimationBehaviors m_obj;
	
		private WeakWrapper<AnimationBehaviors> m_WeakWrapper;
		/// <summary>
		/// Weakly keyed cache of AnimationBehaviors wrappers.
		/// </summary>
		static private WrapperDictionary<AnimationBehaviors> s_Instances = new WrapperDictionary<AnimationBehaviors>();
    
    
    
    /// <summary>
		/// Creates a AnimationBehaviors managed wrapper object using the given AnimationBehaviors COM object.
		/// A new AnimationBehaviors object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">AnimationBehaviors COM object for which to create a AnimationBehaviors wrapper.</param>
		/// <returns>A reference to the AnimationBehaviors managed wrapper.</returns>
		public static AnimationBehaviors Create(Microsoft.Office.Interop.PowerPoint.AnimationBehaviors obj)
		{
			AnimationBehaviors wrapperObj=null;
			// A null COM collection gives null.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					wrapperObj = new AnimationBehaviors (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a AnimationBehaviors managed wrapper object using the given AnimationBehaviors COM object. 
    /// A new AnimationBehaviors object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">AnimationBehaviors COM object for which to create a AnimationBehaviors wrapper.</param>
    /// <returns>A reference to the AnimationBehaviors managed wrapper.</returns>
    public static AnimationBehaviors Create(object obj)
    {
      // An existing wrapper passes through. Other non-interop input gives null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.AnimationBehaviors))
        return (obj as AnimationBehaviors);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.AnimationBehaviors);
    }
    
		/// <summary>
		/// Constructor for the AnimationBehaviors object.    
		/// </summary>
		/// <param name="obj">AnimationBehaviors COM object for which to create a AnimationBehaviors wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private AnimationBehaviors(Microsoft.Office.Interop.PowerPoint.AnimationBehaviors obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<AnimationBehaviors>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the AnimationBehaviors object.
		/// </summary>
		~AnimationBehaviors()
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
    /// Invoked late-bound so that the framework MsoAnimType can be passed where COM expects the
    /// interop enum. The result is cast back to the interop type and wrapped.
    /// </summary>
    public Framework.PowerPoint.AnimationBehavior Add(Framework.PowerPoint.MsoAnimType Type, int Index)
    {
      const string METHOD_NAME = "Add";
      object[] param = new object[]{Type, Index};

      return AnimationBehavior.Create((Microsoft.Office.Interop.PowerPoint.AnimationBehavior)m_obj.GetType().InvokeMember(METHOD_NAME, System.Reflection.BindingFlags.InvokeMethod, null, m_obj, param));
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
    /// Enumerates a snapshot list of wrappers built at call time. Behaviours added later are not
    /// seen, and each call rebuilds the list.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new System.Collections.Generic.List<AnimationBehavior>();
      foreach(Microsoft.Office.Interop.PowerPoint.AnimationBehavior com in m_obj)
      {
        m_Enumerable.Add(AnimationBehavior.Create(com));
      }
      return m_Enumerable.GetEnumerator();    
    }   
		private System.Collections.Generic.List<AnimationBehavior> m_Enumerable;
    
    public object Parent
    {
      get
      {
        return m_obj.Parent;
      }

    }
    /// <summary>
    /// Positional lookup goes straight to COM. The element is wrapped through the cache, so
    /// repeated lookups return the same wrapper.
    /// </summary>
    public Framework.PowerPoint.AnimationBehavior this[int Index]
    {
      get
      {
        return Prirevia.Office.PowerPoint.AnimationBehavior.Create(m_obj[Index]);
      }

    }   
	}
}
