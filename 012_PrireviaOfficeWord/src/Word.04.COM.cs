/*
 * Wraps Word's COM collection of mail merge fields so callers work with framework interfaces
 * instead of interop types. Create looks for a wrapper already registered for the COM object in
 * the static s_Instances table and builds a new one only when none is found. The constructor
 * registers each new wrapper and the finalizer unregisters it. Each Add method unwraps its Range
 * argument, forwards the call to m_obj, and passes the returned COM field through
 * MailMergeField.Create. Enumeration and the indexer wrap items the same way, while Parent is
 * returned raw.
 */
using stdole;
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
  public class MailMergeFields : IWrapperObject, Prirevia.Office.Framework.Word.MailMergeFields
  {
    /// <summary>
    /// The wrapped COM collection. It is assigned only in the constructor, and the properties and
    /// methods below forward to it.
    /// </summary>
    private Microsoft.Office.Interop.Word.MailMergeFields m_obj;
    /// <summary>
    /// Registration entry for this wrapper. The same instance is added to s_Instances at
    /// construction and removed in the finalizer, so it must live as long as the wrapper.
    /// </summary>
    private WeakWrapper<MailMergeFields> m_WeakWrapper;

    #region // Construction ...

    public static MailMergeFields Create(Microsoft.Office.Interop.Word.MailMergeFields obj)
    {
      // parameter checking ...
      MailMergeFields result = null;
      // A null COM object yields a null wrapper instead of an exception, and nothing is added to
      // the table.
      if(obj != null)
      {
        WeakKey key = new WeakKey(obj);
        // If s_Instances already holds a wrapper matching this key, that wrapper is returned, so
        // wrapping the same COM collection again gives back the registered instance.
        result = s_Instances.Find(key);
        if(result == null)
          result = new MailMergeFields(obj, key);
      }
      
      // return the wrapped object
      return result;
    }

    public static MailMergeFields Create(object obj)
    { // typecast returning overload
      // An interop MailMergeFields is wrapped through the overload above, and an existing wrapper
      // passes through unchanged. Any other value, including null, gives null.
      return (obj is Microsoft.Office.Interop.Word.MailMergeFields) ? Create(obj as Microsoft.Office.Interop.Word.MailMergeFields) : obj as MailMergeFields;
    }

    private MailMergeFields(Microsoft.Office.Interop.Word.MailMergeFields obj, WeakKey key)
    {
      m_obj = obj;
      // Registration happens inside the constructor, which is private, so every wrapper is created
      // through Create and registered here.
      m_WeakWrapper = new WeakWrapper<MailMergeFields>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~MailMergeFields()
    {
      // Drops this wrapper's entry when it is finalized, so a later Create for the same COM object
      // builds a new wrapper.
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    #endregion

    #region // Methods ...

    public Prirevia.Office.Framework.Word.MailMergeField Add(Prirevia.Office.Framework.Word.Range Range, String Name)
    {
      // Range must not be null, or the member access throws NullReferenceException. If it does not
      // wrap an interop Range, the as-cast hands null to Word. The new COM field is wrapped by
      // MailMergeField.Create before it is returned.
      MailMergeField result = MailMergeField.Create(m_obj.Add(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, Name));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddAsk(Prirevia.Office.Framework.Word.Range Range, String Name, ref object Prompt, ref object DefaultAskText, ref object AskOnce)
    {
      // The ref arguments are the caller's own variables passed straight to Word, so any value the
      // COM method writes back is visible to the caller afterwards.
      MailMergeField result = MailMergeField.Create(m_obj.AddAsk(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, Name, ref Prompt, ref DefaultAskText, ref AskOnce));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddFillIn(Prirevia.Office.Framework.Word.Range Range, ref object Prompt, ref object DefaultFillInText, ref object AskOnce)
    {
      MailMergeField result = MailMergeField.Create(m_obj.AddFillIn(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, ref Prompt, ref DefaultFillInText, ref AskOnce));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddIf(Prirevia.Office.Framework.Word.Range Range, String MergeField, Prirevia.Office.Framework.Word.WdMailMergeComparison Comparison, ref object CompareTo, ref object TrueAutoText, ref object TrueText, ref object FalseAutoText, ref object FalseText)
    {
      // The comparison enum is cast by numeric value, so the framework and interop
      // WdMailMergeComparison types must keep the same underlying values member for member.
      MailMergeField result = MailMergeField.Create(m_obj.AddIf(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, MergeField, (Microsoft.Office.Interop.Word.WdMailMergeComparison)Comparison, ref CompareTo, ref TrueAutoText, ref TrueText, ref FalseAutoText, ref FalseText));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddMergeRec(Prirevia.Office.Framework.Word.Range Range)
    {
      MailMergeField result = MailMergeField.Create(m_obj.AddMergeRec(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddMergeSeq(Prirevia.Office.Framework.Word.Range Range)
    {
      MailMergeField result = MailMergeField.Create(m_obj.AddMergeSeq(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddNext(Prirevia.Office.Framework.Word.Range Range)
    {
      MailMergeField result = MailMergeField.Create(m_obj.AddNext(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddNextIf(Prirevia.Office.Framework.Word.Range Range, String MergeField, Prirevia.Office.Framework.Word.WdMailMergeComparison Comparison, ref object CompareTo)
    {
      // Uses the same by-value enum cast and by-reference CompareTo as AddIf.
      MailMergeField result = MailMergeField.Create(m_obj.AddNextIf(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, MergeField, (Microsoft.Office.Interop.Word.WdMailMergeComparison)Comparison, ref CompareTo));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddSet(Prirevia.Office.Framework.Word.Range Range, String Name, ref object ValueText, ref object ValueAutoText)
    {
      MailMergeField result = MailMergeField.Create(m_obj.AddSet(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, Name, ref ValueText, ref ValueAutoText));
      
      // return the wrapped object
      return result;
    }

    public Prirevia.Office.Framework.Word.MailMergeField AddSkipIf(Prirevia.Office.Framework.Word.Range Range, String MergeField, Prirevia.Office.Framework.Word.WdMailMergeComparison Comparison, ref object CompareTo)
    {
      MailMergeField result = MailMergeField.Create(m_obj.AddSkipIf(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range, MergeField, (Microsoft.Office.Interop.Word.WdMailMergeComparison)Comparison, ref CompareTo));
      
      // return the wrapped object
      return result;
    }

    #endregion

    #region // Properties ...

    public Prirevia.Office.Framework.Word.Application Application
    {
      // A wrapper for the application is fetched through Application.Create on every read rather
      // than stored.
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
    
    private List<MailMergeField> m_Enumerable;

    /// <summary>
    /// Every call rebuilds m_Enumerable from the live COM collection, replacing the previous list,
    /// and returns an enumerator over that snapshot. Fields added or removed in Word afterwards are
    /// not seen. For example, a collection of three COM fields yields a three-item list of
    /// wrappers.
    /// </summary>
    public global::System.Collections.IEnumerator GetEnumerator()
    {
      // create a wrapped copy of the collection
      m_Enumerable = new List<MailMergeField>();
      foreach (Microsoft.Office.Interop.Word.MailMergeField item in m_obj)
      {
        m_Enumerable.Add(MailMergeField.Create(item));
      }
      
      // expose the enumerator
      return m_Enumerable.GetEnumerator();
    }

    public object Parent
    {
      // Returned as the raw COM object, not wrapped.
      get { return m_obj.Parent; }
    }

    #endregion

    #region // Indexers ...

    // Only direct indexers are implemented (not language indexers)
    // May require additional implementation if the underlying COM object uses language indexers

    public Prirevia.Office.Framework.Word.MailMergeField this[int Index]
    { 
      // The index goes to the COM collection unchanged, so its base and bounds checking are
      // Word's. The item is wrapped before it is returned.
      get { return MailMergeField.Create(m_obj[Index]); }       
    }

    #endregion
    
    #region // Member data (declarations) ...

    /// <summary>
    /// Lookup table shared by all MailMergeFields wrappers. Create reads it, and the constructor
    /// and finalizer update it.
    /// </summary>
    private static WrapperDictionary<MailMergeFields> s_Instances = new WrapperDictionary<MailMergeFields>();

    #endregion
  }
}
