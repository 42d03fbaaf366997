using System;
using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for one ActionSetting COM object. Create keeps at most one live wrapper per
  /// COM object, so callers may compare wrappers by reference.
  /// </summary>
  public class ActionSetting: Framework.IWrapperObject, Framework.PowerPoint.ActionSetting
	{
	  
	  
		
		/// <summary>
		/// The wrapped COM object. It is set once in the constructor and never replaced.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.ActionSetting m_obj;
	
		/// <summary>
		/// Entry registered in s_Instances for this wrapper. The finalizer keeps this handle so it
		/// can remove exactly this entry.
		/// </summary>
		private WeakWrapper<ActionSetting> m_WeakWrapper;
		/// <summary>
		/// Cache shared by every ActionSetting wrapper, keyed on the COM object through WeakKey.
		/// Create looks here first, so asking twice for the same COM object returns the same
		/// wrapper.
		/// </summary>
		static private WrapperDictionary<ActionSetting> s_Instances = new WrapperDictionary<ActionSetting>();
    
    
    
    /// <summary>
		/// Creates a ActionSetting managed wrapper object using the given ActionSetting COM object.
		/// A new ActionSetting object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">ActionSetting COM object for which to create a ActionSetting wrapper.</param>
		/// <returns>A reference to the ActionSetting managed wrapper.</returns>
		public static ActionSetting Create(Microsoft.Office.Interop.PowerPoint.ActionSetting obj)
		{
			ActionSetting wrapperObj=null;
			// A null COM object yields a null wrapper instead of an exception, so a property whose
			// COM result is null surfaces as null.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Reuse a wrapper that is still registered for this COM object. Only a miss leads
				// to a new wrapper.
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					// The constructor adds itself to s_Instances, so the next Create for this
					// object finds it.
					wrapperObj = new ActionSetting (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a ActionSetting managed wrapper object using the given ActionSetting COM object. 
    /// A new ActionSetting object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">ActionSetting COM object for which to create a ActionSetting wrapper.</param>
    /// <returns>A reference to the ActionSetting managed wrapper.</returns>
    public static ActionSetting Create(object obj)
    {
      // Anything that is not the interop type goes through an "as" cast. An existing ActionSetting
      // wrapper comes back unchanged; null or any other type yields null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.ActionSetting))
        return (obj as ActionSetting);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.ActionSetting);
    }
    
		/// <summary>
		/// Constructor for the ActionSetting object.    
		/// </summary>
		/// <param name="obj">ActionSetting COM object for which to create a ActionSetting wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private ActionSetting(Microsoft.Office.Interop.PowerPoint.ActionSetting obj, WeakKey key)
		{
			m_obj = obj;
			// Registration happens inside the constructor, so no wrapper can exist without a cache
			// entry.
			m_WeakWrapper = new WeakWrapper<ActionSetting>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the ActionSetting object.
		/// </summary>
		~ActionSetting()
		{
        // Drops this wrapper's entry so the cache does not keep handing out a wrapper that is
        // being finalized.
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
    /// Reads and writes go through late-bound InvokeMember because the property uses the framework
    /// PpActionType, not the interop enum. The cast and the boxed value both rely on the two enums
    /// sharing numeric values.
    /// </summary>
    public Framework.PowerPoint.PpActionType Action
    {
      get
      {
        const string PROP_NAME = "Action";
        Framework.PowerPoint.PpActionType retVal = (Framework.PowerPoint.PpActionType)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "Action";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public string ActionVerb
    {
      get
      {
        return m_obj.ActionVerb;
      }
      set 
      {
        m_obj.ActionVerb = value;
      }
    }
    /// <summary>
    /// Same late-bound pattern as Action. The MsoTriState cast relies on matching numeric values in
    /// the framework and interop enums.
    /// </summary>
    public Framework.Core.MsoTriState AnimateAction
    {
      get
      {
        const string PROP_NAME = "AnimateAction";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "AnimateAction";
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
    public Framework.PowerPoint.Hyperlink Hyperlink
    {
      get
      {
        return Prirevia.Office.PowerPoint.Hyperlink.Create(m_obj.Hyperlink);
      }
    }
    /// <summary>
    /// Returns the raw COM parent unwrapped. Callers needing a wrapper must pass it to the matching
    /// Create(object).
    /// </summary>
    public object Parent
    {
      get
      {
        return m_obj.Parent;
      }

    }
    public string Run
    {
      get
      {
        return m_obj.Run;
      }
      set 
      {
        m_obj.Run = value;
      }
    }
    /// <summary>
    /// Late-bound for the same enum-conversion reason as Action.
    /// </summary>
    public Framework.Core.MsoTriState ShowAndReturn
    {
      get
      {
        const string PROP_NAME = "ShowAndReturn";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "ShowAndReturn";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public string SlideShowName
    {
      get
      {
        return m_obj.SlideShowName;
      }
      set 
      {
        m_obj.SlideShowName = value;
      }
    }
    /// <summary>
    /// A null SoundEffect from COM becomes a null wrapper, because Create returns null for null
    /// input.
    /// </summary>
    public Framework.PowerPoint.SoundEffect SoundEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.SoundEffect.Create(m_obj.SoundEffect);
      }
    }   
	}
}
