using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for one AnimationPoint COM object, with at most one live wrapper per COM
  /// object.
  /// </summary>
  public class AnimationPoint: Framework.IWrapperObject, Framework.PowerPoint.AnimationPoint
	{
	  
	  
		
		private Microsoft.Office.Interop.PowerPoint.AnimationPoint m_obj;
	
		private WeakWrapper<AnimationPoint> m_WeakWrapper;
		/// <summary>
		/// Weakly keyed cache of AnimationPoint wrappers.
		/// </summary>
		static private WrapperDictionary<AnimationPoint> s_Instances = new WrapperDictionary<AnimationPoint>();
    
    
    
    /// <summary>
		/// Creates a AnimationPoint managed wrapper object using the given AnimationPoint COM object.
		/// A new AnimationPoint object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">AnimationPoint COM object for which to create a AnimationPoint wrapper.</param>
		/// <returns>A reference to the AnimationPoint managed wrapper.</returns>
		public static AnimationPoint Create(Microsoft.Office.Interop.PowerPoint.AnimationPoint obj)
		{
			AnimationPoint wrapperObj=null;
			// A null COM object gives null.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					wrapperObj = new AnimationPoint (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a AnimationPoint managed wrapper object using the given AnimationPoint COM object. 
    /// A new AnimationPoint object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">AnimationPoint COM object for which to create a AnimationPoint wrapper.</param>
    /// <returns>A reference to the AnimationPoint managed wrapper.</returns>
    public static AnimationPoint Create(object obj)
    {
      // An existing wrapper passes through. Other non-interop input gives null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.AnimationPoint))
        return (obj as AnimationPoint);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.AnimationPoint);
    }
    
		/// <summary>
		/// Constructor for the AnimationPoint object.    
		/// </summary>
		/// <param name="obj">AnimationPoint COM object for which to create a AnimationPoint wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private AnimationPoint(Microsoft.Office.Interop.PowerPoint.AnimationPoint obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<AnimationPoint>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the AnimationPoint object.
		/// </summary>
		~AnimationPoint()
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
    public Framework.PowerPoint.Application Application
    {
      get
      {
        return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
      }
    }
    /// <summary>
    /// Deletes the COM point. The wrapper remains cached until it is finalized.
    /// </summary>
    public void Delete()
    {
      m_obj.Delete();
    }
    
    public string Formula
    {
      get
      {
        return m_obj.Formula;
      }
      set 
      {
        m_obj.Formula = value;
      }
    }
    public object Parent
    {
      get
      {
        return m_obj.Parent;
      }

    }
    public float Time
    {
      get
      {
        return m_obj.Time;
      }
      set 
      {
        m_obj.Time = value;
      }
    }
    /// <summary>
    /// Untyped value passed straight to and from COM with no conversion here.
    /// </summary>
    public object Value
    {
      get
      {
        return m_obj.Value;
      }
      set 
      {
        m_obj.Value = value;
      }
    }   
	}
}
