/*
 * Wraps a single Word mapped data field COM object. Create reuses any wrapper already registered
 * in the static s_Instances table for that object, and the constructor registers new ones. All
 * properties read straight from the COM object. DataFieldIndex is the only writable property and
 * Application the only wrapped one.
 */
using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
  public class MappedDataField : IWrapperObject, Prirevia.Office.Framework.Word.MappedDataField
  {
    private Microsoft.Office.Interop.Word.MappedDataField m_obj;
    private WeakWrapper<MappedDataField> m_WeakWrapper;

    #region // Construction ...

    public static MappedDataField Create(Microsoft.Office.Interop.Word.MappedDataField obj)
    {
      // parameter checking ...
      MappedDataField result = null;
      // A null COM object returns null and creates no table entry.
      if(obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find(key);
        if(result == null)
          result = new MappedDataField(obj, key);
      }
      
      // return the wrapped object
      return result;
    }

    public static MappedDataField Create(object obj)
    { // typecast returning overload
      // A non-interop argument is returned only if it is already a MappedDataField wrapper.
      // Anything else, including null, becomes null.
      return (obj is Microsoft.Office.Interop.Word.MappedDataField) ? Create(obj as Microsoft.Office.Interop.Word.MappedDataField) : obj as MappedDataField;
    }

    private MappedDataField(Microsoft.Office.Interop.Word.MappedDataField obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<MappedDataField>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~MappedDataField()
    {
      // Finalization removes the registration entry that the constructor created.
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    #endregion

    #region // Properties ...

    public Prirevia.Office.Framework.Word.Application Application
    {
      get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
    }

    public int Creator
    {
      get { return m_obj.Creator; }
    }

    public int DataFieldIndex
    {
      get { return m_obj.DataFieldIndex; }
      // Assigned directly to the COM object, so any validation of the index, and any exception for
      // a bad value, comes from Word.
      set { m_obj.DataFieldIndex = value; }
    }

    public string DataFieldName
    {
      get { return m_obj.DataFieldName; }
    }

    public int Index
    {
      get { return m_obj.Index; }
    }

    public string Name
    {
      get { return m_obj.Name; }
    }

    public object Parent
    {
      get { return m_obj.Parent; }
    }

    public string Value
    {
      get { return m_obj.Value; }
    }

    #endregion

    #region // Member data (declarations) ...

    /// <summary>
    /// Lookup table shared by all MappedDataField wrappers.
    /// </summary>
    private static WrapperDictionary<MappedDataField> s_Instances = new WrapperDictionary<MappedDataField>();

    #endregion
  }
}
