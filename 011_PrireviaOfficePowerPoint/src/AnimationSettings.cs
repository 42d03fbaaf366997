/*
 * Wraps one PowerPoint interop animation-settings COM object behind the
 * Framework.PowerPoint.AnimationSettings interface, keeping at most one registered wrapper per COM
 * object in a static registry keyed by WeakKey. Create looks the object up in that registry and
 * builds a new wrapper only on a miss. The private constructor registers each new wrapper and the
 * finalizer unregisters it. Enum-typed properties are read and written by name through reflection
 * and cast to the Framework enums. Plain numbers go straight through the typed interop members,
 * and child objects come back wrapped through the Create factories of their own types.
 */
using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  public class AnimationSettings: Framework.IWrapperObject, Framework.PowerPoint.AnimationSettings
	{
	  
	  
		
		/// <summary>
		/// The wrapped interop object; every property forwards to it, and it is never reassigned
		/// after construction.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.AnimationSettings m_obj;
	
		private WeakWrapper<AnimationSettings> m_WeakWrapper;
		/// <summary>
		/// Static, so every AnimationSettings wrapper shares it, and a lookup in Create sees
		/// wrappers made by any caller.
		/// </summary>
		static private WrapperDictionary<AnimationSettings> s_Instances = new WrapperDictionary<AnimationSettings>();
    
    
    
    /// <summary>
		/// Creates a AnimationSettings managed wrapper object using the given AnimationSettings COM object.
		/// A new AnimationSettings object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">AnimationSettings COM object for which to create a AnimationSettings wrapper.</param>
		/// <returns>A reference to the AnimationSettings managed wrapper.</returns>
		public static AnimationSettings Create(Microsoft.Office.Interop.PowerPoint.AnimationSettings obj)
		{
			AnimationSettings wrapperObj=null;
			// A null COM object yields a null wrapper without touching the registry.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// A hit returns the existing wrapper, so two calls with the same live COM object
				// give reference-equal results.
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					// On a miss, the constructor adds the new wrapper to s_Instances, so the next
					// Find with an equal key returns it.
					wrapperObj = new AnimationSettings (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a AnimationSettings managed wrapper object using the given AnimationSettings COM object. 
    /// A new AnimationSettings object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">AnimationSettings COM object for which to create a AnimationSettings wrapper.</param>
    /// <returns>A reference to the AnimationSettings managed wrapper.</returns>
    public static AnimationSettings Create(object obj)
    {
      // Anything that is not the interop type goes through an as-cast. This includes null and an
      // existing AnimationSettings wrapper: a wrapper passes through unchanged, and every other
      // value becomes null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.AnimationSettings))
        return (obj as AnimationSettings);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.AnimationSettings);
    }
    
		/// <summary>
		/// Constructor for the AnimationSettings object.    
		/// </summary>
		/// <param name="obj">AnimationSettings COM object for which to create a AnimationSettings wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private AnimationSettings(Microsoft.Office.Interop.PowerPoint.AnimationSettings obj, WeakKey key)
		{
			m_obj = obj;
			// m_WeakWrapper must be assigned before the Add below, because the finalizer removes
			// this same instance from the registry.
			m_WeakWrapper = new WeakWrapper<AnimationSettings>(key, this);
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the AnimationSettings object.
		/// </summary>
		~AnimationSettings()
		{
        // Runs when the garbage collector finalizes the wrapper. After removal, a later Create for
        // the same COM object builds a fresh wrapper instead of finding this one.
        s_Instances.Remove(m_WeakWrapper);
	  }
  
		
		/// <summary>
		/// Gets the wrapped COM object.
		/// </summary>
		public object UnderlyingCOMObject
		{
      get{return m_obj;}
		}
    public Framework.PowerPoint.PpAdvanceMode AdvanceMode
    {
      get
      {
        const string PROP_NAME = "AdvanceMode";
        // The member is looked up by the PROP_NAME string at run time, so a misspelled name
        // compiles but throws only when the property is read. The returned value is then cast to
        // the Framework enum.
        Framework.PowerPoint.PpAdvanceMode retVal = (Framework.PowerPoint.PpAdvanceMode)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "AdvanceMode";
        // The Framework enum value is boxed into a one-element argument array and handed to the
        // late-bound setter as it is.
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public float AdvanceTime
    {
      get
      {
        // Numeric values use the typed interop member directly, with no reflection or enum
        // conversion.
        return m_obj.AdvanceTime;
      }
      set 
      {
        m_obj.AdvanceTime = value;
      }
    }
    public Framework.PowerPoint.PpAfterEffect AfterEffect
    {
      get
      {
        const string PROP_NAME = "AfterEffect";
        Framework.PowerPoint.PpAfterEffect retVal = (Framework.PowerPoint.PpAfterEffect)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "AfterEffect";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public Framework.Core.MsoTriState Animate
    {
      get
      {
        const string PROP_NAME = "Animate";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "Animate";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public Framework.Core.MsoTriState AnimateBackground
    {
      get
      {
        const string PROP_NAME = "AnimateBackground";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "AnimateBackground";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public Framework.Core.MsoTriState AnimateTextInReverse
    {
      get
      {
        const string PROP_NAME = "AnimateTextInReverse";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "AnimateTextInReverse";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public int AnimationOrder
    {
      get
      {
        // Read and written directly as an int; no range check is made here, so any limits are left
        // to the COM object.
        return m_obj.AnimationOrder;
      }
      set 
      {
        m_obj.AnimationOrder = value;
      }
    }
    public Framework.PowerPoint.Application Application
    {
      get
      {
        // The owning application is passed through Application.Create rather than returned as the
        // raw COM object.
        return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
      }
    }
    public Framework.PowerPoint.PpChartUnitEffect ChartUnitEffect
    {
      get
      {
        const string PROP_NAME = "ChartUnitEffect";
        Framework.PowerPoint.PpChartUnitEffect retVal = (Framework.PowerPoint.PpChartUnitEffect)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "ChartUnitEffect";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public Framework.PowerPoint.ColorFormat DimColor
    {
      get
      {
        // Wrapped through ColorFormat.Create from this namespace, matching the other child-object
        // properties.
        return ColorFormat.Create(m_obj.DimColor);
      }
    }
    public Framework.PowerPoint.PpEntryEffect EntryEffect
    {
      get
      {
        const string PROP_NAME = "EntryEffect";
        Framework.PowerPoint.PpEntryEffect retVal = (Framework.PowerPoint.PpEntryEffect)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "EntryEffect";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public object Parent
    {
      get
      {
        // Returned unwrapped as the raw COM object, unlike the typed child properties around it.
        return m_obj.Parent;
      }

    }
    public Framework.PowerPoint.PlaySettings PlaySettings
    {
      get
      {
        // PlaySettings and SoundEffect are wrapped the same way, each through the Create factory
        // of its own type.
        return Prirevia.Office.PowerPoint.PlaySettings.Create(m_obj.PlaySettings);
      }
    }
    public Framework.PowerPoint.SoundEffect SoundEffect
    {
      get
      {
        return Prirevia.Office.PowerPoint.SoundEffect.Create(m_obj.SoundEffect);
      }
    }
    public Framework.PowerPoint.PpTextLevelEffect TextLevelEffect
    {
      get
      {
        // This uses the same name-based reflection pattern as AdvanceMode, so PROP_NAME must match
        // the COM property name exactly.
        const string PROP_NAME = "TextLevelEffect";
        Framework.PowerPoint.PpTextLevelEffect retVal = (Framework.PowerPoint.PpTextLevelEffect)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "TextLevelEffect";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public Framework.PowerPoint.PpTextUnitEffect TextUnitEffect
    {
      get
      {
        const string PROP_NAME = "TextUnitEffect";
        Framework.PowerPoint.PpTextUnitEffect retVal = (Framework.PowerPoint.PpTextUnitEffect)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "TextUnitEffect";
        // The setter mirrors the getter. Both spell the name separately, so renaming one without
        // the other breaks only that direction.
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }   
	}
}
