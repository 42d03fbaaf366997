using System.Collections.Generic;

using Prirevia.Office;
using Prirevia.Office.Core;
using Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.PowerPoint
{
  /// <summary>
  /// Managed wrapper for one AddIn COM object, with at most one live wrapper per COM object through
  /// s_Instances.
  /// </summary>
  public class AddIn: Framework.IWrapperObject, Framework.PowerPoint.AddIn
	{
	  
	  
		
		private Microsoft.Office.Interop.PowerPoint.AddIn m_obj;
	
		private WeakWrapper<AddIn> m_WeakWrapper;
		/// <summary>
		/// Weakly keyed cache shared by all AddIn wrappers.
		/// </summary>
		static private WrapperDictionary<AddIn> s_Instances = new WrapperDictionary<AddIn>();
    
    
    
    /// <summary>
		/// Creates a AddIn managed wrapper object using the given AddIn COM object.
		/// A new AddIn object will be created only if one doesn't already exist for this object.
		/// </summary>
		/// <param name="obj">AddIn COM object for which to create a AddIn wrapper.</param>
		/// <returns>A reference to the AddIn managed wrapper.</returns>
		public static AddIn Create(Microsoft.Office.Interop.PowerPoint.AddIn obj)
		{
			AddIn wrapperObj=null;
			// A null COM object returns null.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Reuse before creating, so that identity per COM object is preserved.
				wrapperObj = s_Instances.Find(key);
				if (wrapperObj == null)
				{
					wrapperObj = new AddIn (obj, key);
				}
			}		
			return wrapperObj;
		}

    /// <summary>
    /// Creates a AddIn managed wrapper object using the given AddIn COM object. 
    /// A new AddIn object will be created only if one doesn't already exist for this object.
    /// </summary>
    /// <param name="obj">AddIn COM object for which to create a AddIn wrapper.</param>
    /// <returns>A reference to the AddIn managed wrapper.</returns>
    public static AddIn Create(object obj)
    {
      // An existing AddIn wrapper is passed through. Other non-interop input, including null,
      // gives null.
      if (!(obj is Microsoft.Office.Interop.PowerPoint.AddIn))
        return (obj as AddIn);

      return Create(obj as Microsoft.Office.Interop.PowerPoint.AddIn);
    }
    
		/// <summary>
		/// Constructor for the AddIn object.    
		/// </summary>
		/// <param name="obj">AddIn COM object for which to create a AddIn wrapper.</param>
    /// /// <param name="key">WeakKey for this object.</param>
		private AddIn(Microsoft.Office.Interop.PowerPoint.AddIn obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<AddIn>(key, this);
			// Self-registration in the constructor keeps the cache and the set of wrappers in
			// step.
			s_Instances.Add(m_WeakWrapper);	
	  }
    
		/// <summary>
		/// Destructor for the AddIn object.
		/// </summary>
		~AddIn()
		{
        // Removes the cache entry when the wrapper is finalized.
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
    /// Late-bound so the framework MsoTriState can stand in for the interop enum. Both directions
    /// rely on matching numeric values.
    /// </summary>
    public Framework.Core.MsoTriState AutoLoad
    {
      get
      {
        const string PROP_NAME = "AutoLoad";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "AutoLoad";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    /// <summary>
    /// Same late-bound enum conversion as AutoLoad.
    /// </summary>
    public Framework.Core.MsoTriState DisplayAlerts
    {
      get
      {
        const string PROP_NAME = "DisplayAlerts";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "DisplayAlerts";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public string FullName
    {
      get
      {
        return m_obj.FullName;
      }

    }
    /// <summary>
    /// Same late-bound enum conversion as AutoLoad. Setting it passes the boxed framework value
    /// straight to COM.
    /// </summary>
    public Framework.Core.MsoTriState Loaded
    {
      get
      {
        const string PROP_NAME = "Loaded";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "Loaded";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    public string Name
    {
      get
      {
        return m_obj.Name;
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
    public string Path
    {
      get
      {
        return m_obj.Path;
      }

    }
    /// <summary>
    /// Same late-bound enum conversion as AutoLoad.
    /// </summary>
    public Framework.Core.MsoTriState Registered
    {
      get
      {
        const string PROP_NAME = "Registered";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }
      set 
      {
        const string PROP_NAME = "Registered";
        object[] param = new object[]{value};
        m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.SetProperty, null, m_obj, param);
        
      }
    }
    /// <summary>
    /// Read-only. Late-bound only to convert the MsoTriState result.
    /// </summary>
    public Framework.Core.MsoTriState RegisteredInHKLM
    {
      get
      {
        const string PROP_NAME = "RegisteredInHKLM";
        Framework.Core.MsoTriState retVal = (Framework.Core.MsoTriState)m_obj.GetType().InvokeMember(PROP_NAME, System.Reflection.BindingFlags.GetProperty, null, m_obj, null);
        return retVal;
      }

    }   
	}
}
