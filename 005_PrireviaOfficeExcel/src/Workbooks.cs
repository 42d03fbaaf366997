/*
 * Wraps the Excel interop Workbooks collection behind the framework's Workbooks interface using a
 * registry pattern: Create reuses a wrapper already registered for the COM object, the private
 * constructor registers new ones, and the finalizer removes them. Members forward to the held
 * collection. Every Workbook the collection hands back, whether from Add, the Open variants,
 * OpenDatabase, OpenXML, the indexer or enumeration, goes through Workbook.Create, so those
 * results reach callers as framework types. Add and Open run inside a USCultureSwitcher scope,
 * while the other members call the COM object directly.
 */
using AO = Prirevia.Office;
using System.Collections;

namespace Prirevia.Office.Excel
{
  public class Workbooks : AO.Framework.IWrapperObject, AO.Framework.Excel.Workbooks
  {
    /// <summary>
    /// The collection every member forwards to.
    /// </summary>
    private Microsoft.Office.Interop.Excel.Workbooks m_obj;

    /// <summary>
    /// Null in, null out. Otherwise it looks up s_Instances by a key derived from obj and falls
    /// back to a new wrapper that registers itself.
    /// </summary>
    public static Workbooks Create(Microsoft.Office.Interop.Excel.Workbooks obj)
    {
      Workbooks ret = null;
      if (obj != null)
      {
        Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new Workbooks(obj, key);
        }
      }
      return ret;
    }

    /// <summary>
    /// An interop Workbooks goes through the typed overload, a Workbooks wrapper comes back
    /// unchanged, and any other value, including null, gives null.
    /// </summary>
    public static Workbooks Create(object obj)
    {
      return obj is Microsoft.Office.Interop.Excel.Workbooks ? Create(obj as Microsoft.Office.Interop.Excel.Workbooks) : obj as Workbooks;
    }

    private Wrappers.WeakWrapper<Workbooks> m_WeakWrapper;

    /// <summary>
    /// Reachable only through Create, which has already found no wrapper under key.
    /// </summary>
    private Workbooks(Microsoft.Office.Interop.Excel.Workbooks obj, Wrappers.WeakKey key)
    {
      this.m_obj = obj;
      m_WeakWrapper = new Wrappers.WeakWrapper<Workbooks>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Drops this wrapper's entry from s_Instances during finalization.
    /// </summary>
    ~Workbooks()
    {
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get
      {
        return this.m_obj;
      }
    }

    /// <summary>
    /// The USCultureSwitcher is disposed when the using statement ends, after both the COM call and
    /// the Workbook.Create wrapping have run, and also if either throws.
    /// </summary>
    public AO::Framework.Excel.Workbook Add(object Template)
    {
      using (new AO::Framework.Office.USCultureSwitcher())
        return Prirevia.Office.Excel.Workbook.Create(this.m_obj.Add(Template));
    }

    /// <summary>
    /// Returned wrapped through Application.Create, whereas Parent returns the raw COM object.
    /// </summary>
    public AO::Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(this.m_obj.Application);
      }
    }

    public bool CanCheckOut(string Filename)
    {
      return this.m_obj.CanCheckOut(Filename);
    }

    public void CheckOut(string Filename)
    {
      this.m_obj.CheckOut(Filename);
    }

    public void Close()
    {
      this.m_obj.Close();
    }

    public int Count
    {
      get
      {
        return this.m_obj.Count;
      }
    }

    /// <summary>
    /// Cast by numeric value from the interop XlCreator, so both enums must agree on values.
    /// </summary>
    public AO::Framework.Excel.XlCreator Creator
    {
      get
      {
        return (AO::Framework.Excel.XlCreator)this.m_obj.Creator;
      }
    }

    /// <summary>
    /// An iterator, so nothing is read from the COM collection until the caller starts enumerating.
    /// The foreach casts each element to an interop Workbook, throwing InvalidCastException for any
    /// other type, before wrapping it.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      foreach (Microsoft.Office.Interop.Excel.Workbook obj in this.m_obj)
      {
        yield return Prirevia.Office.Excel.Workbook.Create(obj);
      }
    }

    /// <summary>
    /// The fourteen object arguments after Filename pass through untouched; only the returned
    /// workbook is wrapped, inside the same culture-switching scope as Add.
    /// </summary>
    public AO::Framework.Excel.Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
    {
      using (new AO::Framework.Office.USCultureSwitcher())
        return Prirevia.Office.Excel.Workbook.Create(this.m_obj.Open(Filename, UpdateLinks, ReadOnly, Format, Password, WriteResPassword, IgnoreReadOnlyRecommended, Origin, Delimiter, Editable, Notify, Converter, AddToMru, Local, CorruptLoad));
    }

    /// <summary>
    /// Unlike Add and Open, this call runs without a USCultureSwitcher, as do OpenXML and the
    /// underscore variants.
    /// </summary>
    public AO::Framework.Excel.Workbook OpenDatabase(string Filename, object CommandText, object CommandType, object BackgroundQuery, object ImportDataAs)
    {
      return Prirevia.Office.Excel.Workbook.Create(this.m_obj.OpenDatabase(Filename, CommandText, CommandType, BackgroundQuery, ImportDataAs));
    }

    /// <summary>
    /// Returns nothing, so nothing is wrapped; TextQualifier is the only converted argument, cast
    /// by numeric value to the interop enum.
    /// </summary>
    public void OpenText(string Filename, object Origin, object StartRow, object DataType, AO::Framework.Excel.XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers, object Local)
    {
      this.m_obj.OpenText(Filename, Origin, StartRow, DataType, (Microsoft.Office.Interop.Excel.XlTextQualifier)TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, TextVisualLayout, DecimalSeparator, ThousandsSeparator, TrailingMinusNumbers, Local);
    }

    public AO::Framework.Excel.Workbook OpenXML(string Filename, object Stylesheets, object LoadOption)
    {
      return Prirevia.Office.Excel.Workbook.Create(this.m_obj.OpenXML(Filename, Stylesheets, LoadOption));
    }

    /// <summary>
    /// Not wrapped: callers receive the COM parent object itself.
    /// </summary>
    public object Parent
    {
      get
      {
        return this.m_obj.Parent;
      }
    }

    /// <summary>
    /// Takes Open's first thirteen parameters, without Local and CorruptLoad, and forwards them to
    /// the interop _Open.
    /// </summary>
    public AO::Framework.Excel.Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru)
    {
      return Prirevia.Office.Excel.Workbook.Create(this.m_obj._Open(Filename, UpdateLinks, ReadOnly, Format, Password, WriteResPassword, IgnoreReadOnlyRecommended, Origin, Delimiter, Editable, Notify, Converter, AddToMru));
    }

    /// <summary>
    /// Matches OpenText without TrailingMinusNumbers and Local; __OpenText below also drops
    /// DecimalSeparator and ThousandsSeparator, and both cast TextQualifier the same way.
    /// </summary>
    public void _OpenText(string Filename, object Origin, object StartRow, object DataType, AO::Framework.Excel.XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator)
    {
      this.m_obj._OpenText(Filename, Origin, StartRow, DataType, (Microsoft.Office.Interop.Excel.XlTextQualifier)TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, TextVisualLayout, DecimalSeparator, ThousandsSeparator);
    }

    public AO::Framework.Excel.Workbook _OpenXML(string Filename, object Stylesheets)
    {
      return Prirevia.Office.Excel.Workbook.Create(this.m_obj._OpenXML(Filename, Stylesheets));
    }

    public void __OpenText(string Filename, object Origin, object StartRow, object DataType, AO::Framework.Excel.XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout)
    {
      this.m_obj.__OpenText(Filename, Origin, StartRow, DataType, (Microsoft.Office.Interop.Excel.XlTextQualifier)TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, TextVisualLayout);
    }
    
    /// <summary>
    /// Index goes to the interop indexer unchanged, and the workbook it returns is wrapped without
    /// a culture switch.
    /// </summary>
    public AO.Framework.Excel.Workbook this[object Index]
    {
      get { return Prirevia.Office.Excel.Workbook.Create(this.m_obj[Index]); }
    }

    /// <summary>
    /// One registry shared by every Workbooks wrapper, filled by the constructor and drained by the
    /// finalizer.
    /// </summary>
    private static Wrappers.WrapperDictionary<Workbooks> s_Instances = new Wrappers.WrapperDictionary<Workbooks>();
  }
}
