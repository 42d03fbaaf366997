/*
 * Wraps an Excel interop VPageBreak behind the framework VPageBreak interface. Create keys the
 * static s_Instances cache by the COM object, returns a wrapper it finds or builds and registers a
 * new one, and the finalizer deregisters it. Members forward to m_obj, and enum values are cast
 * between the framework and interop enum types by number. Range and Worksheet results are wrapped
 * through their Create methods, and the Location setter unwraps a framework Range back to its COM
 * object.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class VPageBreak : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.VPageBreak
  {
    #region Instance factory methods
    /// <summary>
    /// A null COM input returns null and leaves the cache untouched. A wrapper that Find matches is
    /// reused.
    /// </summary>
    public static VPageBreak Create(Microsoft.Office.Interop.Excel.VPageBreak obj)
    {
      VPageBreak ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new VPageBreak(obj, key);
        }
      }
      return ret;
    }

    public static VPageBreak Create(object obj)
    {
      // Wraps a raw interop VPageBreak, passes a VPageBreak wrapper through, and yields null for
      // anything else.
      return obj is Microsoft.Office.Interop.Excel.VPageBreak ? Create(obj as Microsoft.Office.Interop.Excel.VPageBreak) : obj as VPageBreak;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<VPageBreak> s_Instances = new WrapperDictionary<VPageBreak>();
    #endregion

    #region Constructor!/Destructor
    private VPageBreak(Microsoft.Office.Interop.Excel.VPageBreak obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<VPageBreak>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~VPageBreak()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.VPageBreak m_obj;
    private WeakWrapper<VPageBreak> m_WeakWrapper;

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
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

    #region Method 'DragOff', return type '', Method


    public void DragOff(Prirevia.Office.Framework.Excel.XlDirection Direction, int RegionIndex)
    {
      // Direction is cast to the interop XlDirection by numeric value; RegionIndex passes through
      // unchanged.
      m_obj.DragOff((Microsoft.Office.Interop.Excel.XlDirection)Direction, RegionIndex);
    }


    #endregion

    #region Method 'Extent', return type 'Prirevia.Office.Framework.Excel.XlPageBreakExtent', Property


    public Prirevia.Office.Framework.Excel.XlPageBreakExtent Extent
    {
      get
      {
        // Read-only. The interop value is cast to the framework enum by number, so the two enum
        // types must agree on their values.
        return (Prirevia.Office.Framework.Excel.XlPageBreakExtent)m_obj.Extent;
      }
    }


    #endregion

    #region Method 'Location', return type 'Range', Property


    public Prirevia.Office.Framework.Excel.Range Location
    {
      get
      {
        // The COM Range is wrapped through Range.Create on every read.
        return Prirevia.Office.Excel.Range.Create(m_obj.Location);
      }
      set
      {
        // The framework Range is unwrapped through UnderlyingCOMObject. A null value throws
        // NullReferenceException at this line, and an underlying object that is not an interop
        // Range turns into null through as before it reaches COM.
        m_obj.Location = value.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range;
      }
    }


    #endregion

    #region Method 'Parent', return type 'Excel.Worksheet', Property


    public Prirevia.Office.Framework.Excel.Worksheet Parent
    {
      get
      {
        // The COM parent is passed to Worksheet.Create instead of being returned raw.
        return Prirevia.Office.Excel.Worksheet.Create(m_obj.Parent);
      }
    }


    #endregion

    #region Method 'Type', return type 'Prirevia.Office.Framework.Excel.XlPageBreak', Property


    public Prirevia.Office.Framework.Excel.XlPageBreak Type
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlPageBreak)m_obj.Type;
      }
      set
      {
        // Both get and set cast by numeric value, so a round trip keeps the number even when it is
        // not a named member of either enum.
        m_obj.Type = (Microsoft.Office.Interop.Excel.XlPageBreak)value;
      }
    }


    #endregion
  }
}
