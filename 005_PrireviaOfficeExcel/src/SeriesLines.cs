/*
 * Wraps an Excel interop SeriesLines object behind the framework interface, using the same
 * find-or-create registration as the other wrappers. Create returns the wrapper already in
 * s_Instances for the COM object, or builds and registers one, and the finalizer unregisters it.
 * Members forward to m_obj, with Application and Border wrapped through their own Create methods.
 */
#pragma warning disable CS0108
#pragma warning disable CS0109

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace Prirevia.Office.Excel
{
  [ExcludeFromCodeCoverage]
  public class SeriesLines : IWrapperObject, Prirevia.Office.Framework.Excel.SeriesLines
  {
    private static WrapperDictionary<SeriesLines> s_Instances = new WrapperDictionary<SeriesLines>();

    private Microsoft.Office.Interop.Excel.SeriesLines m_obj = null;
    private WeakWrapper<SeriesLines> m_WeakWrapper = null;

    public static SeriesLines Create(Microsoft.Office.Interop.Excel.SeriesLines obj)
    {
      SeriesLines result = null;
      // Null input returns null and leaves the registry untouched.
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find( key );

        // A wrapper is constructed only when the lookup finds none, so repeated calls for one COM
        // object share an instance.
        if (result == null)
          result = new SeriesLines(obj, key);
      }
      return result;
    }

    public static SeriesLines Create(object obj)
    {
      if (obj is Microsoft.Office.Interop.Excel.SeriesLines)
        return Prirevia.Office.Excel.SeriesLines.Create(obj as Microsoft.Office.Interop.Excel.SeriesLines);

      // An existing SeriesLines wrapper passes through the cast; anything else, including null,
      // becomes null.
      return obj as Prirevia.Office.Excel.SeriesLines;
    }

    private SeriesLines(Microsoft.Office.Interop.Excel.SeriesLines obj, WeakKey key)
    {
      m_obj = obj;

      m_WeakWrapper = new WeakWrapper<SeriesLines>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~SeriesLines()
    {
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
    }

    public Prirevia.Office.Framework.Excel.Border Border
    {
      get { return Prirevia.Office.Excel.Border.Create(m_obj.Border); }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
    }

    public object Delete()
    {
      return m_obj.Delete();
    }

    /// <summary>
    /// Name is read-only here; it has no setter to forward.
    /// </summary>
    public string Name
    {
      get { return m_obj.Name; }
    }

    public object Select()
    {
      return m_obj.Select();
    }

  }
}
