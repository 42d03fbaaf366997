/*
 * Wraps a Word interop table row behind the framework Row interface and keeps a static registry of
 * wrappers so that wrapping the same COM row again can return the existing wrapper. Instances come
 * only from Create, which builds a WeakKey from the COM object, asks the registry for a match and
 * constructs and registers a new wrapper on a miss. Members forward to the held COM row, cast
 * enums by number and pass returned COM objects through the matching wrapper's Create.
 */
using System;
using Wrappers = Prirevia.Office.Wrappers;
using WordFW = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word 
{

public class Row : Framework.IWrapperObject, WordFW.Row
{
  #region Static Methods
  /// <summary>
  /// A null COM row gives null instead of throwing, so Next and Previous can yield null. On a
  /// registry miss the private constructor registers the new wrapper itself.
  /// </summary>
  public static Row Create(Microsoft.Office.Interop.Word.Row obj)
  {
    Row instance = null;
    if (obj != null)
    {
      Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
      instance = s_Instances.Find(key);
      if (instance == null)
      { instance = new Row(obj, key); }
    }
    return instance;
  }
  
  /// <summary>
  /// A raw interop Row goes through the lookup above, an existing Row wrapper is returned
  /// unchanged, and anything else, including null, yields null.
  /// </summary>
  public static Row Create(object obj)
  {
     return (obj is Microsoft.Office.Interop.Word.Row) ? Create(obj as Microsoft.Office.Interop.Word.Row) : obj as Row;
  }
  #endregion

  #region Constructors
  private Row(Microsoft.Office.Interop.Word.Row obj, Wrappers.WeakKey key)
  {
    m_obj = obj;
    m_WeakWrapper = new Wrappers.WeakWrapper<Row>(key, this);
    s_Instances.Add(m_WeakWrapper);
  }
  /// <summary>
  /// Runs when the garbage collector finalizes this wrapper and removes the entry the constructor
  /// added.
  /// </summary>
  ~Row()
  { s_Instances.Remove(m_WeakWrapper); }
  #endregion
  
  #region Interface IWrapperObject
  public object UnderlyingCOMObject
  { get { return m_obj; } }
  #endregion
  
  #region Interface Framework.Word.Row
  /// <summary>
  /// Casts between the framework and interop enums by number, so both enum types must use the same
  /// value for each alignment.
  /// </summary>
  public WordFW.WdRowAlignment Alignment
  { 
    get { return (WordFW.WdRowAlignment)m_obj.Alignment; }
    set { m_obj.Alignment = (Microsoft.Office.Interop.Word.WdRowAlignment)value; }
  }
  
  public int AllowBreakAcrossPages
  { 
    get { return m_obj.AllowBreakAcrossPages; }
    set { m_obj.AllowBreakAcrossPages = value; }
  }
  
  public WordFW.Application Application
  { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }
  
  public WordFW.Borders Borders
  { 
    get { return Prirevia.Office.Word.Borders.Create(m_obj.Borders); }
    // Unwraps the assigned wrapper; a null value throws NullReferenceException, and an underlying
    // object that is not an interop Borders throws InvalidCastException.
    set { m_obj.Borders = (Microsoft.Office.Interop.Word.Borders)value.UnderlyingCOMObject; }
  }
  
  public WordFW.Cells Cells
  { get { return Prirevia.Office.Word.Cells.Create(m_obj.Cells); } }
  
  public WordFW.Range ConvertToText(ref object Separator, ref object NestedTables)
  { return Prirevia.Office.Word.Range.Create(m_obj.ConvertToText(ref Separator, ref NestedTables)); }
  
  public WordFW.Range ConvertToTextOld(ref object Separator)
  { return Prirevia.Office.Word.Range.Create(m_obj.ConvertToTextOld(ref Separator)); }
  
  public int Creator
  { get { return m_obj.Creator; } }
  
  public void Delete()
  { m_obj.Delete(); }
  
  public int HeadingFormat
  { 
    get { return m_obj.HeadingFormat; }
    set { m_obj.HeadingFormat = value; }
  }
  
  public float Height
  { 
    get { return m_obj.Height; }
    set { m_obj.Height = value; }
  }
  
  public WordFW.WdRowHeightRule HeightRule
  { 
    get { return (WordFW.WdRowHeightRule)m_obj.HeightRule; }
    set { m_obj.HeightRule = (Microsoft.Office.Interop.Word.WdRowHeightRule)value; }
  }
  
  public string ID
  { 
    get { return m_obj.ID; }
    set { m_obj.ID = value; }
  }
  
  public int Index
  { get { return m_obj.Index; } }
  
  public bool IsFirst
  { get { return m_obj.IsFirst; } }
  
  public bool IsLast
  { get { return m_obj.IsLast; } }
  
  public float LeftIndent
  { 
    get { return m_obj.LeftIndent; }
    set { m_obj.LeftIndent = value; }
  }
  
  public int NestingLevel
  { get { return m_obj.NestingLevel; } }
  
  public WordFW.Row Next
  { get { return Create(m_obj.Next); } }
  
  public object Parent
  { get { return m_obj.Parent; } }
  
  public WordFW.Row Previous
  { get { return Create(m_obj.Previous); } }
  
  public WordFW.Range Range
  { get { return Prirevia.Office.Word.Range.Create(m_obj.Range); } }
  
  public void Select()
  { m_obj.Select(); }
  
  public void SetHeight(float RowHeight, WordFW.WdRowHeightRule HeightRule)
  { m_obj.SetHeight(RowHeight, (Microsoft.Office.Interop.Word.WdRowHeightRule)HeightRule); }
  
  public void SetLeftIndent(float LeftIndent, WordFW.WdRulerStyle RulerStyle)
  { m_obj.SetLeftIndent(LeftIndent, (Microsoft.Office.Interop.Word.WdRulerStyle)RulerStyle); }
  
  public WordFW.Shading Shading
  { get { return Prirevia.Office.Word.Shading.Create(m_obj.Shading); } }
  
  public float SpaceBetweenColumns
  {
    get { return m_obj.SpaceBetweenColumns; }
    set { m_obj.SpaceBetweenColumns = value; }
  }
  #endregion
  
  #region Private members
  private Microsoft.Office.Interop.Word.Row m_obj;
  private Wrappers.WeakWrapper<Row> m_WeakWrapper = null;
  
  /// <summary>
  /// Shared by every Row wrapper; the constructor adds each entry and the finalizer removes it.
  /// </summary>
  private static Wrappers.WrapperDictionary<Row> s_Instances = new Wrappers.WrapperDictionary<Row>();
  #endregion
}

} // namespace Prirevia.Office.Word
