/*
 * Wraps a Word interop Section behind the framework Section interface, using the same
 * registry-based Create, constructor and finalizer scheme as Row. Members forward to the held COM
 * section, and returned COM objects such as headers, footers, page setup and range go through the
 * matching wrapper's Create.
 */
using System;
using Wrappers = Prirevia.Office.Wrappers;
using WordFW = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word 
{

public class Section : Framework.IWrapperObject, WordFW.Section
{
  #region Static Methods
  /// <summary>
  /// Null gives null; otherwise an existing wrapper registered for this COM section is reused, or a
  /// new one is built and registered by the constructor.
  /// </summary>
  public static Section Create(Microsoft.Office.Interop.Word.Section obj)
  {
    Section instance = null;
    if (obj != null)
    {
      Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
      instance = s_Instances.Find(key);
      if (instance == null)
      { instance = new Section(obj, key); }
    }
    return instance;
  }
  
  /// <summary>
  /// A raw interop Section is looked up or wrapped, a Section wrapper is returned as is, and any
  /// other value, including null, yields null.
  /// </summary>
  public static Section Create(object obj)
  {
     return (obj is Microsoft.Office.Interop.Word.Section) ? Create(obj as Microsoft.Office.Interop.Word.Section) : obj as Section;
  }
  #endregion

  #region Constructors
  private Section(Microsoft.Office.Interop.Word.Section obj, Wrappers.WeakKey key)
  {
    m_obj = obj;
    m_WeakWrapper = new Wrappers.WeakWrapper<Section>(key, this);
    s_Instances.Add(m_WeakWrapper);
  }
  ~Section()
  { s_Instances.Remove(m_WeakWrapper); }
  #endregion
  
  #region Interface IWrapperObject
  public object UnderlyingCOMObject
  { get { return m_obj; } }
  #endregion
  
  #region Interface Framework.Word.Section
  public WordFW.Application Application
  { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }
  
  public WordFW.Borders Borders
  { 
    get { return Prirevia.Office.Word.Borders.Create(m_obj.Borders); }
    set { m_obj.Borders = (Microsoft.Office.Interop.Word.Borders)value.UnderlyingCOMObject; }
  }
  
  public int Creator
  { get { return m_obj.Creator; } }
  
  /// <summary>
  /// Footers and Headers both go through HeadersFooters.Create, so each interop collection gets its
  /// own wrapper, looked up by its own COM object.
  /// </summary>
  public WordFW.HeadersFooters Footers
  { get { return HeadersFooters.Create(m_obj.Footers); } }
  
  public WordFW.HeadersFooters Headers
  { get { return HeadersFooters.Create(m_obj.Headers); } }
  
  public int Index
  { get { return m_obj.Index; } }
  
  public WordFW.PageSetup PageSetup
  { 
    get { return Prirevia.Office.Word.PageSetup.Create(m_obj.PageSetup); }
    // Assigns the COM object under the given wrapper; a null value throws NullReferenceException,
    // and an underlying object that is not an interop PageSetup throws InvalidCastException.
    set { m_obj.PageSetup = (Microsoft.Office.Interop.Word.PageSetup)value.UnderlyingCOMObject; }
  }
  
  public object Parent
  { get { return m_obj.Parent; } }
  
  public bool ProtectedForForms
  { 
    get { return m_obj.ProtectedForForms; }
    set { m_obj.ProtectedForForms = value; }
  }
  
  public WordFW.Range Range
  { get { return Prirevia.Office.Word.Range.Create(m_obj.Range); } }
  #endregion
  
  #region Private members
  private Microsoft.Office.Interop.Word.Section m_obj;
  private Wrappers.WeakWrapper<Section> m_WeakWrapper = null;
  
  private static Wrappers.WrapperDictionary<Section> s_Instances = new Wrappers.WrapperDictionary<Section>();
  #endregion
}

} // namespace Prirevia.Office.Word
