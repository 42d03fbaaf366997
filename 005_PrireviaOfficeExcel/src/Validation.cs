/*
 * Wraps an Excel interop Validation behind the framework Validation interface. Create looks up the
 * static s_Instances cache by a key from the COM object and builds and registers a wrapper only on
 * a miss; the finalizer removes it. Most members forward directly to m_obj. Formula1, Formula2 and
 * the InCellDropdown getter instead catch any exception from COM and return null or false, so
 * reading them never throws. Every setter and method lets COM exceptions through to the caller.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class Validation : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Validation
  {
    #region Instance factory methods
    /// <summary>
    /// A null COM object gives null. A wrapper that Find returns for the key is reused; otherwise a
    /// new one is constructed and cached.
    /// </summary>
    public static Validation Create(Microsoft.Office.Interop.Excel.Validation obj)
    {
      Validation ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new Validation(obj, key);
        }
      }
      return ret;
    }

    public static Validation Create(object obj)
    {
      // A raw interop Validation is wrapped and a Validation wrapper passes through; null or any
      // other type yields null.
      return obj is Microsoft.Office.Interop.Excel.Validation ? Create(obj as Microsoft.Office.Interop.Excel.Validation) : obj as Validation;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<Validation> s_Instances = new WrapperDictionary<Validation>();
    #endregion

    #region Constructor!/Destructor
    private Validation(Microsoft.Office.Interop.Excel.Validation obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<Validation>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~Validation()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.Validation m_obj;
    private WeakWrapper<Validation> m_WeakWrapper;

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }
    #endregion

    #region Method 'Add', return type '', Method


    public void Add(Prirevia.Office.Framework.Excel.XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2)
    {
      // Only Type is cast, from the framework XlDVType to the interop enum by numeric value.
      // AlertStyle, Operator and both formulas go to COM as plain objects, unchecked.
      m_obj.Add((Microsoft.Office.Interop.Excel.XlDVType)Type, AlertStyle, Operator, Formula1, Formula2);
    }


    #endregion

    #region Method 'AlertStyle', return type 'int', Property


    public int AlertStyle
    {
      get
      {
        // Read-only and returned as the raw COM int, not mapped to any framework enum.
        return m_obj.AlertStyle;
      }
    }


    #endregion

    #region Method 'Application', return type 'Excel.Application', Property


    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }


    #endregion

    #region Method 'Creator', return type 'XlCreator', Property


    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }


    #endregion

    #region Method 'Delete', return type '', Method


    public void Delete()
    {
      m_obj.Delete();
    }


    #endregion

    #region Method 'ErrorMessage', return type 'string', Property


    public string ErrorMessage
    {
      get
      {
        return m_obj.ErrorMessage;
      }
      set
      {
        // Written straight to COM. An exception from the COM call reaches the caller, unlike the
        // guarded formula getters.
        m_obj.ErrorMessage = value;
      }
    }


    #endregion

    #region Method 'ErrorTitle', return type 'string', Property


    public string ErrorTitle
    {
      get
      {
        return m_obj.ErrorTitle;
      }
      set
      {
        m_obj.ErrorTitle = value;
      }
    }


    #endregion

    #region Method 'Formula1', return type 'string', Property


    public string Formula1
    {
      get
      {
        // Any exception from reading Formula1, whatever its cause, is caught and reported as null,
        // so a failed read looks the same as a null formula.
        try
        {
          return m_obj.Formula1;
        }
        catch
        {
          return null;
        }
      }
    }


    #endregion

    #region Method 'Formula2', return type 'string', Property


    public string Formula2
    {
      get
      {
        // Same rule as Formula1: any exception becomes a null result.
        try
        {
          return m_obj.Formula2;
        }
        catch
        {
          return null;
        }
      }
    }


    #endregion

    #region Method 'IMEMode', return type 'int', Property


    public int IMEMode
    {
      get
      {
        return m_obj.IMEMode;
      }
      set
      {
        m_obj.IMEMode = value;
      }
    }


    #endregion

    #region Method 'IgnoreBlank', return type 'bool', Property


    public bool IgnoreBlank
    {
      get
      {
        return m_obj.IgnoreBlank;
      }
      set
      {
        m_obj.IgnoreBlank = value;
      }
    }


    #endregion

    #region Method 'InCellDropdown', return type 'bool', Property


    public bool InCellDropdown
    {
      get
      {
        try
        {
          // A failed read returns false, which is indistinguishable from a real false.
          return m_obj.InCellDropdown;
        }
        catch
        {
          return false;
        }
      }
      set
      {
        // Unlike the getter, the setter has no guard, so exceptions from COM propagate.
        m_obj.InCellDropdown = value;
      }
    }


    #endregion

    #region Method 'InputMessage', return type 'string', Property


    public string InputMessage
    {
      get
      {
        return m_obj.InputMessage;
      }
      set
      {
        m_obj.InputMessage = value;
      }
    }


    #endregion

    #region Method 'InputTitle', return type 'string', Property


    public string InputTitle
    {
      get
      {
        return m_obj.InputTitle;
      }
      set
      {
        m_obj.InputTitle = value;
      }
    }


    #endregion

    #region Method 'Modify', return type '', Method


    public void Modify(object Type, object AlertStyle, object Operator, object Formula1, object Formula2)
    {
      // Type arrives here as object and goes to COM with no enum cast, unlike Add, which takes an
      // XlDVType.
      m_obj.Modify(Type, AlertStyle, Operator, Formula1, Formula2);
    }


    #endregion

    #region Method 'Operator', return type 'int', Property


    public int Operator
    {
      get
      {
        // Read-only; the raw COM int is returned with no enum mapping.
        return m_obj.Operator;
      }
    }


    #endregion

    #region Method 'ShowError', return type 'bool', Property


    public bool ShowError
    {
      get
      {
        return m_obj.ShowError;
      }
      set
      {
        m_obj.ShowError = value;
      }
    }


    #endregion

    #region Method 'ShowInput', return type 'bool', Property


    public bool ShowInput
    {
      get
      {
        return m_obj.ShowInput;
      }
      set
      {
        m_obj.ShowInput = value;
      }
    }


    #endregion

    #region Method 'Type', return type 'int', Property


    public int Type
    {
      get
      {
        // Returned as the raw COM int rather than as an XlDVType.
        return m_obj.Type;
      }
    }


    #endregion

    #region Method 'Value', return type 'bool', Property


    public bool Value
    {
      get
      {
        // Read-only, and fetched from COM on each read.
        return m_obj.Value;
      }
    }


    #endregion
  }
}
