/*
 * Wraps Word's mapped data fields COM collection and turns each item it hands out into a
 * MappedDataField wrapper. Create and the private constructor share the static s_Instances table,
 * so wrapping the same COM collection again can return the registered wrapper. Enumeration copies
 * the collection into a list of wrappers. The indexer converts the framework WdMappedDataFields
 * value to the interop enum before asking Word for the item.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
  public class MappedDataFields : IWrapperObject, Prirevia.Office.Framework.Word.MappedDataFields
  {
    private Microsoft.Office.Interop.Word.MappedDataFields m_obj;
    private WeakWrapper<MappedDataFields> m_WeakWrapper;

    #region // Construction ...

    public static MappedDataFields Create(Microsoft.Office.Interop.Word.MappedDataFields obj)
    {
      // parameter checking ...
      MappedDataFields result = null;
      // Null input gives null, and the table is consulted only for real COM objects.
      if(obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find(key);
        if(result == null)
          result = new MappedDataFields(obj, key);
      }
      
      // return the wrapped object
      return result;
    }

    public static MappedDataFields Create(object obj)
    { // typecast returning overload
      return (obj is Microsoft.Office.Interop.Word.MappedDataFields) ? Create(obj as Microsoft.Office.Interop.Word.MappedDataFields) : obj as MappedDataFields;
    }

    private MappedDataFields(Microsoft.Office.Interop.Word.MappedDataFields obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<MappedDataFields>(key, this);
      // The constructor is the only place an entry is added, and the finalizer is the only place
      // it is removed.
      s_Instances.Add(m_WeakWrapper);
    }

    ~MappedDataFields()
    {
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

    public int Count
    {
      get { return m_obj.Count; }
    }

    public int Creator
    {
      get { return m_obj.Creator; }
    }

    // IEnumerable<> derived types need a member implementation
    // in addition to the derived interface implementation
    
    private List<MappedDataField> m_Enumerable;

    /// <summary>
    /// Each call rebuilds m_Enumerable from the live COM collection and returns an enumerator over
    /// that copy. A second call replaces the field, but an enumerator already handed out keeps
    /// walking its own list.
    /// </summary>
    public global::System.Collections.IEnumerator GetEnumerator()
    {
      // create a wrapped copy of the collection
      m_Enumerable = new List<MappedDataField>();
      foreach (Microsoft.Office.Interop.Word.MappedDataField item in m_obj)
      {
        // Items pass through MappedDataField.Create, so each one reuses a registered wrapper where
        // one exists.
        m_Enumerable.Add(MappedDataField.Create(item));
      }
      
      // expose the enumerator
      return m_Enumerable.GetEnumerator();
    }

    public object Parent
    {
      // Returned unwrapped, unlike Application.
      get { return m_obj.Parent; }
    }

    #endregion

    #region // Indexers ...

    // Only direct indexers are implemented (not language indexers)
    // May require additional implementation if the underlying COM object uses language indexers

    public Prirevia.Office.Framework.Word.MappedDataField this[Prirevia.Office.Framework.Word.WdMappedDataFields Index]
    { 
      // The enum is converted by its numeric value, so the framework and interop
      // WdMappedDataFields types must agree member for member. Word decides what happens for a
      // value it does not recognise.
      get { return MappedDataField.Create(m_obj[(Microsoft.Office.Interop.Word.WdMappedDataFields)Index]); }       
    }

    #endregion
    
    #region // Member data (declarations) ...

    /// <summary>
    /// Registration table shared by all MappedDataFields wrappers.
    /// </summary>
    private static WrapperDictionary<MappedDataFields> s_Instances = new WrapperDictionary<MappedDataFields>();

    #endregion
  }
}
