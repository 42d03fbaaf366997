/*
 * Wraps a Word interop Rows collection behind the framework Rows interface, with the same
 * registry-based Create, constructor and finalizer scheme as Row. Most members forward straight to
 * the COM collection, casting enums by number. Members that return a row, such as Add, First,
 * Last, the indexer and enumeration, turn the interop result into a Row wrapper through
 * Row.Create, so a row reached through this collection and one reached through Row.Next share any
 * wrapper already registered for it. Add also unwraps a Row wrapper argument, because the interop
 * Add is given the COM row rather than the framework object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Wrappers = Prirevia.Office.Wrappers;
using WordFW = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word 
{

public class Rows : Framework.IWrapperObject, WordFW.Rows
{
  #region Static Methods
  /// <summary>
  /// A null COM collection yields null; otherwise the registry is searched by a WeakKey built from
  /// the COM object, and a new wrapper is constructed only on a miss.
  /// </summary>
  public static Rows Create(Microsoft.Office.Interop.Word.Rows obj)
  {
    Rows instance = null;
    if (obj != null)
    {
      Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
      instance = s_Instances.Find(key);
      if (instance == null)
      { instance = new Rows(obj, key); }
    }
    return instance;
  }
  
  public static Rows Create(object obj)
  {
     return (obj is Microsoft.Office.Interop.Word.Rows) ? Create(obj as Microsoft.Office.Interop.Word.Rows) : obj as Rows;
  }
  #endregion

  #region Constructors
  /// <summary>
  /// Registers the new wrapper under the key that Create already used for the failed lookup, so
  /// later lookups with a key built from the same COM object go to this entry.
  /// </summary>
  private Rows(Microsoft.Office.Interop.Word.Rows obj, Wrappers.WeakKey key)
  {
    m_obj = obj;
    m_WeakWrapper = new Wrappers.WeakWrapper<Rows>(key, this);
    s_Instances.Add(m_WeakWrapper);
  }
  ~Rows()
  { s_Instances.Remove(m_WeakWrapper); }
  #endregion
  
  #region Interface IWrapperObject
  public object UnderlyingCOMObject
  { get { return m_obj; } }
  #endregion
  
  #region Interface Framework.Word.Rows
  /// <summary>
  /// The interop Add receives a COM row, so a Row wrapper passed as BeforeRow is replaced by its
  /// underlying COM object before the call. Any other value, such as a raw interop row or
  /// Type.Missing, is passed through as given.
  /// </summary>
  public WordFW.Row Add(ref object BeforeRow)
  { 
    Row _BeforeRow = BeforeRow as Row;
    if (_BeforeRow != null)
    {
      // Works on a local copy, so in this branch the caller's BeforeRow variable is not updated by
      // the by-reference interop call.
      object _BeforeRowObject = _BeforeRow.UnderlyingCOMObject;
      return Row.Create(m_obj.Add(ref _BeforeRowObject));
    }
    // Here the caller's own reference is passed on, so whatever the interop call writes back
    // reaches the caller.
    return Row.Create(m_obj.Add(ref BeforeRow));
  }
  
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
  
  public int AllowOverlap
  { 
    get { return m_obj.AllowOverlap; }
    set { m_obj.AllowOverlap = value; }
  }
  
  public WordFW.Application Application
  { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }
  
  public WordFW.Borders Borders
  { 
    get { return Prirevia.Office.Word.Borders.Create(m_obj.Borders); }
    set { m_obj.Borders = (Microsoft.Office.Interop.Word.Borders)value.UnderlyingCOMObject; }
  }
  
  public WordFW.Range ConvertToText(ref object Separator, ref object NestedTables)
  { return Range.Create(m_obj.ConvertToText(ref Separator, ref NestedTables)); }
  
  public WordFW.Range ConvertToTextOld(ref object Separator)
  { return Range.Create(m_obj.ConvertToTextOld(ref Separator)); }
  
  public int Count
  { get { return m_obj.Count; } }
  
  public int Creator
  { get { return m_obj.Creator; } }
  
  public void Delete()
  { m_obj.Delete(); }
  
  public float DistanceBottom
  { 
    get { return m_obj.DistanceBottom; }
    set { m_obj.DistanceBottom = value; }
  }
  
  public float DistanceLeft
  { 
    get { return m_obj.DistanceLeft; }
    set { m_obj.DistanceLeft = value; }
  }
  
  public float DistanceRight
  { 
    get { return m_obj.DistanceRight; }
    set { m_obj.DistanceRight = value; }
  }
  
  public float DistanceTop
  { 
    get { return m_obj.DistanceTop; }
    set { m_obj.DistanceTop = value; }
  }
  
  public void DistributeHeight()
  { m_obj.DistributeHeight(); }
  
  public WordFW.Row First
  { get { return Row.Create(m_obj.First); } }
  
  /// <summary>
  /// Builds a full snapshot of the collection on every call: each interop row is wrapped through
  /// Row.Create and added to a new list, and the enumerator of that list is returned. Rows added or
  /// deleted during enumeration are not reflected, and each call replaces the list kept in
  /// m_Enumerable.
  /// </summary>
  public IEnumerator GetEnumerator()
  {
    m_Enumerable = new List<Row>();
    foreach (Microsoft.Office.Interop.Word.Row _element in m_obj)
    { m_Enumerable.Add(Row.Create(_element)); }
    return m_Enumerable.GetEnumerator();
  }
  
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
  
  public float HorizontalPosition
  { 
    get { return m_obj.HorizontalPosition; }
    set { m_obj.HorizontalPosition = value; }
  }
  
  public WordFW.Row Last
  { get { return Row.Create(m_obj.Last); } }
  
  public float LeftIndent
  { 
    get { return m_obj.LeftIndent; }
    set { m_obj.LeftIndent = value; }
  }
  
  public int NestingLevel
  { get { return m_obj.NestingLevel; } }
  
  public object Parent
  { get { return m_obj.Parent; } }
  
  public WordFW.WdRelativeHorizontalPosition RelativeHorizontalPosition
  { 
    get { return (WordFW.WdRelativeHorizontalPosition)m_obj.RelativeHorizontalPosition; }
    set { m_obj.RelativeHorizontalPosition = (Microsoft.Office.Interop.Word.WdRelativeHorizontalPosition)value; }
  }
  
  public WordFW.WdRelativeVerticalPosition RelativeVerticalPosition
  { 
    get { return (WordFW.WdRelativeVerticalPosition)m_obj.RelativeVerticalPosition; }
    set { m_obj.RelativeVerticalPosition = (Microsoft.Office.Interop.Word.WdRelativeVerticalPosition)value; }
  }
  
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
  
  public WordFW.WdTableDirection TableDirection
  { 
    get { return (WordFW.WdTableDirection)m_obj.TableDirection; }
    set { m_obj.TableDirection = (Microsoft.Office.Interop.Word.WdTableDirection)value; }
  }
  
  public float VerticalPosition
  { 
    get { return m_obj.VerticalPosition; }
    set { m_obj.VerticalPosition = value; }
  }
  
  public int WrapAroundText
  { 
    get { return m_obj.WrapAroundText; }
    set { m_obj.WrapAroundText = value; }
  }
  
  /// <summary>
  /// Index is passed straight to the interop collection, which is 1-based, so this[1] is the first
  /// row; the result is wrapped through Row.Create.
  /// </summary>
  public Framework.Word.Row this[int Index]
  { get { return Row.Create(m_obj[Index]); } }
  #endregion
  
  #region Private members
  private Microsoft.Office.Interop.Word.Rows m_obj;
  private Wrappers.WeakWrapper<Rows> m_WeakWrapper = null;
  /// <summary>
  /// Holds the list built by the most recent GetEnumerator call, keeping it referenced by this
  /// wrapper.
  /// </summary>
  private List<Row> m_Enumerable;
  
  /// <summary>
  /// Shared by every Rows wrapper; the constructor adds each entry and the finalizer removes it.
  /// </summary>
  private static Wrappers.WrapperDictionary<Rows> s_Instances = new Wrappers.WrapperDictionary<Rows>();
  #endregion
}

} // namespace Prirevia.Office.Word
