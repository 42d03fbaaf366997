using System;
using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for one AnimationBehavior COM object. Its effect sub-objects are wrapped on
  /// each access through their own caches.
  /// </summary>
  public class AnimationBehavior: Framework.IWrapperObject, Framework.PowerPoint.AnimationBehavior
	{
	  
	  
		
		private Microsoft.Office.Interop.PowerPoint.AnimationBehavior m_obj;
	
		private WeakWrapper<AnimationBehavior> m_WeakWrapper;
		/// <summary>
		/// Weakly keyed cache of AnimationBehavior wrappers, giving one per COM object.
		/// </summary>
		static private WrapperDictionary<AnimationBehavior> s_Instances = new WrapperDictionary<AnimationBehavior>();
    
    
    
    /// <summary>
		/// Creates a AnimationBehavior managed wrapper object using the given AnimationBehavior COM object.
		/// A new AnimationBehavior object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">AnimationBehavior COM object for which to create a AnimationBehavior wrapper.</param>
		/// <returns>A reference to the AnimationBehavior managed wrapper.</returns>
		public static AnimationBehavior Create(Microsoft.Office.Interop.PowerPoint.AnimationBehavior obj)
		{
			AnimationBehavior wrapperObj=null;
			// A null COM object gives null.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					wrapperObj = new AnimationBehavior (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a AnimationBehavior managed wrapper object using the given AnimationBehavior COM object. 
    /// A new AnimationBehavior object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">AnimationBehavior COM object for which to create a AnimationBehavior wrapper.</param>
    /// <returns>A reference to the AnimationBehavior managed wrapper.</returns>
    public static AnimationBehavior Create(object obj)
    {
      // An existing wrapper passes through. Other non-interop input gives null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.AnimationBehavior))
        return (obj as AnimationBehavior);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.AnimationBehavior);
    }
    
		/// <summary>
		/// Constructor for the AnimationBehavior object.    
		/// </summary>
		/// <param name="obj">AnimationBehavior COM object for which to create a AnimationBehavior wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private AnimationBehavior(Microsoft.Office.Interop.PowerPoint.AnimationBehavior obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<AnimationBehavior>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the AnimationBehavior object.
		/// </summary>
		~AnimationBehavior()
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
    /// Late-bound so the framework MsoAnimAccumulate can stand in for the interop enum. This relies
    /// on equal numeric values.
    /// </summary>
    public Framework.PowerPoint.MsoAnimAccumulate Accumulate
    {
      get
      {
        const string PROP_NAME = "Accumulate";
        Framework.PowerPoint.MsoAnimAccumulate retVal = (Framework.PowerPoint.MsoAnimAccumulate)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "Accumulate";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    /// <summary>
    /// Same late-bound enum conversion as Accumulate.
    /// </summary>
    public Framework.PowerPoint.MsoAnimAdditive Additive
    {
      get
      {
        const string PROP_NAME = "Additive";
        Framework.PowerPoint.MsoAnimAdditive retVal = (Framework.PowerPoint.MsoAnimAdditive)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "Additive";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public Framework.PowerPoint.Application Application
    {
      get
      {
        return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
      }
    }
    /// <summary>
    /// Each effect getter wraps whatever COM returns. If COM gives null for this behaviour, the
    /// getter returns null instead of throwing.
    /// </summary>
    public Framework.PowerPoint.ColorEffect ColorEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.ColorEffect.Create(m_obj.ColorEffect);
      }
    }
    public Framework.PowerPoint.CommandEffect CommandEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.CommandEffect.Create(m_obj.CommandEffect);
      }
    }
    /// <summary>
    /// Deletes the COM behaviour. This wrapper stays registered in the cache until it is finalized.
    /// </summary>
    public void Delete()
    {
      m_obj.Delete();
    }
    
    public Framework.PowerPoint.FilterEffect FilterEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.FilterEffect.Create(m_obj.FilterEffect);
      }
    }
    public Framework.PowerPoint.MotionEffect MotionEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.MotionEffect.Create(m_obj.MotionEffect);
      }
    }
    /// <summary>
    /// Raw COM parent, not wrapped.
    /// </summary>
    public object Parent
    {
      get
      {
        return m_obj.Parent;
      }

    }
    public Framework.PowerPoint.PropertyEffect PropertyEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.PropertyEffect.Create(m_obj.PropertyEffect);
      }
    }
    public Framework.PowerPoint.RotationEffect RotationEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.RotationEffect.Create(m_obj.RotationEffect);
      }
    }
    public Framework.PowerPoint.ScaleEffect ScaleEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.ScaleEffect.Create(m_obj.ScaleEffect);
      }
    }
    public Framework.PowerPoint.SetEffect SetEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.SetEffect.Create(m_obj.SetEffect);
      }
    }
    public Framework.PowerPoint.Timing Timing
    {
      get
      {
        return Prirevia.Office.PowerPoint.Timing.Create(m_obj.Timing);
      }
    }
    /// <summary>
    /// Late-bound for enum conversion. The value read may determine which effect property above is
    /// meaningful.
    /// </summary>
    public Framework.PowerPoint.MsoAnimType Type
    {
      get
      {
        const string PROP_NAME = "Type";
        Framework.PowerPoint.MsoAnimType retVal = (Framework.PowerPoint.MsoAnimType)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "Type";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }   
	}
}
