/*
 * Wraps an Excel interop CalloutFormat as F.CalloutFormat, whose callout settings use Office core
 * enums. Each enum getter casts the Microsoft.Office.Core value to the matching
 * Prirevia.Office.Framework.Core type, and each setter casts back, so both enum sets must keep the
 * same numbers. Wrapper identity follows the same Create, s_Instances registry and finalizer
 * pattern as the other wrapper classes.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
  using F = Prirevia.Office.Framework.Excel;
  using CoreWrappers = Prirevia.Office.Framework.Core;
  using COMObjects = Microsoft.Office.Interop.Excel;
  using OfficeCore = Microsoft.Office.Core;

  /// <summary>
  /// Wrapper class for Microsoft.Office.Interop.Excel.CalloutFormat
  /// </summary>
  public class CalloutFormat : Framework.IWrapperObject, F.CalloutFormat
  {
    private COMObjects.CalloutFormat m_obj;

    #region Factory Methods

    public static CalloutFormat Create (COMObjects.CalloutFormat obj)
    {
      CalloutFormat wrapper = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey (obj);

        wrapper = s_Instances.Find(key);
        if (wrapper == null)
        {
          wrapper = new CalloutFormat (obj, key);
        }
      }
      return wrapper;
    }
    /// <summary>
    /// Wraps an interop CalloutFormat, returns an existing CalloutFormat wrapper unchanged, and
    /// gives null for any other value or null.
    /// </summary>
    public static CalloutFormat Create (object obj)
    {
      return obj is COMObjects.CalloutFormat ? 
        CalloutFormat.Create (obj as COMObjects.CalloutFormat) : 
        obj as CalloutFormat;
    }
    private CalloutFormat (COMObjects.CalloutFormat obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<CalloutFormat> (key, this);
      s_Instances.Add (m_WeakWrapper);
    }
    ~CalloutFormat ()
    {
      s_Instances.Remove (m_WeakWrapper);
    }
    #endregion

    #region IWrapperObject Members
    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }
    #endregion
    #region CalloutFormat implementation
    /// <summary>
    /// The getter and setter cast in opposite directions. Enum casts do not check range, so a
    /// number outside the defined values still reaches COM as that number.
    /// </summary>
    public CoreWrappers.MsoTriState Accent
    {
      get
      {
        return (CoreWrappers.MsoTriState)m_obj.Accent;
      }
      set
      {
        m_obj.Accent = (OfficeCore.MsoTriState)value;
      }
    }

    public CoreWrappers.MsoCalloutAngleType Angle
    {
      get
      {
        return (CoreWrappers.MsoCalloutAngleType)m_obj.Angle;
      }
      set
      {
        m_obj.Angle = (OfficeCore.MsoCalloutAngleType)value;
      }
    }

    /// <summary>
    /// Returned as the raw COM value, without the Application.Create wrapping that other classes
    /// apply.
    /// </summary>
    public object Application
    {
      get
      {
        return m_obj.Application;
      }
    }

    public CoreWrappers.MsoTriState AutoAttach
    {
      get
      {
        return (CoreWrappers.MsoTriState)m_obj.AutoAttach;
      }
      set
      {
        m_obj.AutoAttach = (OfficeCore.MsoTriState)value;
      }
    }

    /// <summary>
    /// Read-only here; no setter is forwarded.
    /// </summary>
    public CoreWrappers.MsoTriState AutoLength
    {
      get
      {
        return (CoreWrappers.MsoTriState)m_obj.AutoLength;
      }
    }

    public void AutomaticLength ()
    {
      m_obj.AutomaticLength ();
    }

    public CoreWrappers.MsoTriState Border
    {
      get
      {
        return (CoreWrappers.MsoTriState)m_obj.Border;
      }
      set
      {
        m_obj.Border = (OfficeCore.MsoTriState)value;
      }
    }

    /// <summary>
    /// A plain int from COM with no enum cast, unlike Creator in the other wrapper classes.
    /// </summary>
    public int Creator
    {
      get
      {
        return m_obj.Creator;
      }
    }

    /// <summary>
    /// The Drop property has no setter here, so a drop value is passed in through this method,
    /// unchanged as a float.
    /// </summary>
    public void CustomDrop (float Drop)
    {
      m_obj.CustomDrop (Drop);
    }

    public void CustomLength (float Length)
    {
      m_obj.CustomLength (Length);
    }

    public float Drop
    {
      get
      {
        return m_obj.Drop;
      }
    }

    public CoreWrappers.MsoCalloutDropType DropType
    {
      get
      {
        return (CoreWrappers.MsoCalloutDropType)m_obj.DropType;
      }
    }

    public float Gap
    {
      get
      {
        return m_obj.Gap;
      }
      set
      {
        m_obj.Gap = value;
      }
    }

    public float Length
    {
      get
      {
        return m_obj.Length;
      }
    }

    /// <summary>
    /// The framework drop type is cast by number to the Office core enum before the call.
    /// </summary>
    public void PresetDrop (CoreWrappers.MsoCalloutDropType DropType)
    {
      m_obj.PresetDrop ((OfficeCore.MsoCalloutDropType)DropType);
    }

    public CoreWrappers.MsoCalloutType Type
    {
      get
      {
        return (CoreWrappers.MsoCalloutType)m_obj.Type;
      }
      set
      {
        m_obj.Type = (OfficeCore.MsoCalloutType)value;
      }
    }
     #endregion

    private WeakWrapper<CalloutFormat> m_WeakWrapper;
    /// <summary>
    /// A static registry typed to CalloutFormat, so lookups return only wrappers of this class.
    /// </summary>
    private static WrapperDictionary<CalloutFormat> s_Instances = new WrapperDictionary<CalloutFormat>();
  }
}
