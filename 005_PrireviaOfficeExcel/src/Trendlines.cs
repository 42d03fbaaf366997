/*
 * Wraps an Excel interop Trendlines collection behind the framework Trendlines interface. Each
 * member forwards to the held COM object, and COM results come back as wrappers. Create is the way
 * in: it builds a key from the COM object and asks the static s_Instances cache for a wrapper.
 * Only on a miss does it construct one, and the constructor registers the new wrapper while the
 * finalizer removes it. Add, Item and GetEnumerator pass each returned Trendline to
 * Trendline.Create, and Application goes through Application.Create.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Excel
{
  public class Trendlines : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Trendlines
  {
    #region Instance factory methods
    /// <summary>
    /// A null COM object returns null without touching the cache. Otherwise a wrapper that Find
    /// returns for the key is reused, so repeated calls that Find matches share one instance
    /// instead of registering a second.
    /// </summary>
    public static Trendlines Create(Microsoft.Office.Interop.Excel.Trendlines obj)
    {
      Trendlines ret = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        ret = s_Instances.Find(key);
        if (ret == null)
        {
          ret = new Trendlines(obj, key);
        }
      }
      return ret;
    }

    public static Trendlines Create(object obj)
    {
      // A raw interop Trendlines is wrapped. Anything else is tried as an existing wrapper through
      // as, so a Trendlines wrapper passes through unchanged, while null or any other type yields
      // null.
      return obj is Microsoft.Office.Interop.Excel.Trendlines ? Create(obj as Microsoft.Office.Interop.Excel.Trendlines) : obj as Trendlines;
    }
    #endregion

    #region Instance cache methods
    private static WrapperDictionary<Trendlines> s_Instances = new WrapperDictionary<Trendlines>();
    #endregion

    #region Constructor!/Destructor
    private Trendlines(Microsoft.Office.Interop.Excel.Trendlines obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<Trendlines>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~Trendlines()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    #endregion

    #region Instance fields and properties
    private Microsoft.Office.Interop.Excel.Trendlines m_obj;
    private WeakWrapper<Trendlines> m_WeakWrapper;

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }
    #endregion

    #region Method 'Add', return type 'Trendline', Method


    public Prirevia.Office.Framework.Excel.Trendline Add(Prirevia.Office.Framework.Excel.XlTrendlineType Type, object Order, object Period, object Forward, object Backward, object Intercept, object DisplayEquation, object DisplayRSquared, object Name)
    {
      // Type is cast from the framework enum to the interop enum by numeric value, so the two
      // enums must share values. The optional arguments go to COM exactly as given, and the new
      // trendline is wrapped by Trendline.Create.
      return Trendline.Create(m_obj.Add((Microsoft.Office.Interop.Excel.XlTrendlineType)Type, Order, Period, Forward, Backward, Intercept, DisplayEquation, DisplayRSquared, Name));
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

    #region Method 'Count', return type 'int', Property


    public int Count
    {
      get
      {
        return m_obj.Count;
      }
    }


    #endregion

    #region Method 'Creator', return type 'XlCreator', Property


    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        // The cast between the two XlCreator enums is by number only; nothing checks that the
        // value is a named member.
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }


    #endregion

    #region Enumerator wrapper

    // cache CLR wrappers we created
    private List<Trendline> m_Enumerable = null;

    /// <summary>
    /// Each call replaces m_Enumerable with a fresh list that wraps every COM item. The returned
    /// enumerator walks that snapshot, so trendlines added or removed after the call are not seen.
    /// </summary>
    public IEnumerator GetEnumerator() {
      m_Enumerable = new System.Collections.Generic.List<Trendline>();
      foreach (Microsoft.Office.Interop.Excel.Trendline _item in m_obj) {
        m_Enumerable.Add(Trendline.Create(_item));
      }
      return m_Enumerable.GetEnumerator();
    }

    #endregion

    #region Method 'Item', return type 'Trendline', Method


    public Prirevia.Office.Framework.Excel.Trendline Item(object Index)
    {
      // Index goes to COM unchanged, and a null result from COM stays null through
      // Trendline.Create.
      return Trendline.Create(m_obj.Item(Index));
    }


    #endregion
  }
}
