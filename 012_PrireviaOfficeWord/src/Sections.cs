/*
 * Wraps a Word interop Sections collection behind the framework Sections interface, with the same
 * registry-based Create, constructor and finalizer scheme as Row. Members forward to the COM
 * collection. Each section it returns, from Add, First, Last, the indexer or enumeration, is
 * wrapped through Section.Create, so a section reached here shares any wrapper already registered
 * for that COM section.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Wrappers = Prirevia.Office.Wrappers;
using WordFW = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word 
{

public class Sections : Framework.IWrapperObject, WordFW.Sections
{
  #region Static Methods
  public static Sections Create(Microsoft.Office.Interop.Word.Sections obj)
  {
    Sections instance = null;
    if (obj != null)
    {
      Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
      instance = s_Instances.Find(key);
      if (instance == null)
      { instance = new Sections(obj, key); }
    }
    return instance;
  }
  
  public static Sections Create(object obj)
  {
     return (obj is Microsoft.Office.Interop.Word.Sections) ? Create(obj as Microsoft.Office.Interop.Word.Sections) : obj as Sections;
  }
  #endregion

  #region Constructors
  private Sections(Microsoft.Office.Interop.Word.Sections obj, Wrappers.WeakKey key)
  {
    m_obj = obj;
    m_WeakWrapper = new Wrappers.WeakWrapper<Sections>(key, this);
    s_Instances.Add(m_WeakWrapper);
  }
  ~Sections()
  { s_Instances.Remove(m_WeakWrapper); }
  #endregion
  
  #region Interface IWrapperObject
  public object UnderlyingCOMObject
  { get { return m_obj; } }
  #endregion
  
  #region Interface Framework.Word.Sections
  /// <summary>
  /// The interop Add needs a COM range, so the wrapper's UnderlyingCOMObject is passed through a
  /// local copy. A null Range throws NullReferenceException, and the caller's Range variable is
  /// never updated. Start goes through by reference unchanged.
  /// </summary>
  public WordFW.Section Add(ref WordFW.Range Range, ref object Start)
  { 
    object _Range = Range.UnderlyingCOMObject;
    return Section.Create(m_obj.Add(ref _Range, ref Start));
  }
  
  public WordFW.Application Application
  { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }
  
  public int Count
  { get { return m_obj.Count; } }
  
  public int Creator
  { get { return m_obj.Creator; } }
  
  public WordFW.Section First
  { get { return Section.Create(m_obj.First); } }
  
  /// <summary>
  /// Takes a snapshot: every interop section is wrapped through Section.Create into a new list,
  /// stored in m_Enumerable, and that list's enumerator is returned. Sections added later are not
  /// seen by an enumerator already handed out.
  /// </summary>
  public IEnumerator GetEnumerator()
  {
    m_Enumerable = new List<Section>();
    foreach (Microsoft.Office.Interop.Word.Section _element in m_obj)
    { m_Enumerable.Add(Section.Create(_element)); }
    return m_Enumerable.GetEnumerator();
  }
  
  public WordFW.Section Last
  { get { return Section.Create(m_obj.Last); } }
  
  public WordFW.PageSetup PageSetup
  { 
    get { return Prirevia.Office.Word.PageSetup.Create(m_obj.PageSetup); }
    set { m_obj.PageSetup = (Microsoft.Office.Interop.Word.PageSetup)value.UnderlyingCOMObject; }
  }
  
  public object Parent
  { get { return m_obj.Parent; } }
  
  /// <summary>
  /// Index is passed straight to the 1-based interop collection, so this[1] is the first section.
  /// </summary>
  public Framework.Word.Section this[int Index]
  { get { return Section.Create(m_obj[Index]); } }
  #endregion
  
  #region Private members
  private Microsoft.Office.Interop.Word.Sections m_obj;
  private Wrappers.WeakWrapper<Sections> m_WeakWrapper = null;
  private List<Section> m_Enumerable;
  
  private static Wrappers.WrapperDictionary<Sections> s_Instances = new Wrappers.WrapperDictionary<Sections>();
  #endregion
}

} // namespace Prirevia.Office.Word
