using System;
using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for an ActionSettings collection. It has one cached wrapper per COM
  /// collection, and its items are wrapped as they are reached.
  /// </summary>
  public class ActionSettings: Framework.IWrapperObject, Framework.PowerPoint.ActionSettings
	{
	  
	  
		
		private Microsoft.Office.Interop.PowerPoint.ActionSettings m_obj;
	
		private WeakWrapper<ActionSettings> m_WeakWrapper;
		static private WrapperDictionary<ActionSettings> s_Instances = new WrapperDictionary<ActionSettings>();
    
    
    
    /// <summary>
		/// Creates a ActionSettings managed wrapper object using the given ActionSettings COM object.
		/// A new ActionSettings object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">ActionSettings COM object for which to create a ActionSettings wrapper.</param>
		/// <returns>A reference to the ActionSettings managed wrapper.</returns>
		public static ActionSettings Create(Microsoft.Office.Interop.PowerPoint.ActionSettings obj)
		{
			ActionSettings wrapperObj=null;
			// A null COM collection gives a null wrapper.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					wrapperObj = new ActionSettings (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a ActionSettings managed wrapper object using the given ActionSettings COM object. 
    /// A new ActionSettings object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">ActionSettings COM object for which to create a ActionSettings wrapper.</param>
    /// <returns>A reference to the ActionSettings managed wrapper.</returns>
    public static ActionSettings Create(object obj)
    {
      // A wrapper passed in is returned as is. A non-matching type gives null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.ActionSettings))
        return (obj as ActionSettings);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.ActionSettings);
    }
    
		/// <summary>
		/// Constructor for the ActionSettings object.    
		/// </summary>
		/// <param name="obj">ActionSettings COM object for which to create a ActionSettings wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private ActionSettings(Microsoft.Office.Interop.PowerPoint.ActionSettings obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<ActionSettings>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the ActionSettings object.
		/// </summary>
		~ActionSettings()
		{
        // Removes this wrapper's cache entry during finalization.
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
    public int Count
    {
      get
      {
        return m_obj.Count;
      }

    }
    /// <summary>
    /// Wraps every element into a new list at the time of the call and enumerates that snapshot.
    /// Changes to the COM collection made afterwards are not seen by this enumerator, and each call
    /// rebuilds the list.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new System.Collections.Generic.List<ActionSetting>();
      foreach(Microsoft.Office.Interop.PowerPoint.ActionSetting com in m_obj)
      {
        // Create reuses any wrapper already cached for the element, so elements keep their
        // identity across enumerations.
        m_Enumerable.Add(ActionSetting.Create(com));
      }
      return m_Enumerable.GetEnumerator();    
    }   
		private System.Collections.Generic.List<ActionSetting> m_Enumerable;
    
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
    /// <summary>
    /// Indexed by mouse activation instead of position. The Item call is late-bound so that the
    /// framework PpMouseActivation value can be passed in place of the interop enum, which relies
    /// on equal numeric values.
    /// </summary>
    public Framework.PowerPoint.ActionSetting this[Framework.PowerPoint.PpMouseActivation Index]
    {
      get
      {
        const string PROP_NAME = "Item";
        object[] param = new object[]{Index};
        Microsoft.Office.Interop.PowerPoint.ActionSetting retVal= (Microsoft.Office.Interop.PowerPoint.ActionSetting)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, param);
        // A null item gives a null wrapper.
        return Prirevia.Office.PowerPoint.ActionSetting.Create(retVal);
        
      }

    }   
	}
}
