/*
 * Wraps an Excel interop DialogFrame behind the framework's Excel.DialogFrame interface and keeps
 * one wrapper per COM object through a static registry. Create builds a key from the COM object
 * and returns any wrapper already registered under that key. Otherwise it constructs a new
 * wrapper, which registers itself, and the finalizer removes that entry again. Every other member
 * forwards straight to the wrapped object, wrapping returned child objects through their own
 * Create factories and casting enums between the framework and interop types.
 */
namespace Prirevia.Office.Excel {
    using System.Collections.Generic;
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Core = Prirevia.Office.Core;
    using Excel = Prirevia.Office.Framework.Excel;
    using Microsoft.Office.Interop.Excel;

public class DialogFrame : IWrapperObject, Excel.DialogFrame {
/// <summary>
/// The interop object that every member forwards to; it is set once in the constructor and never
/// replaced.
/// </summary>
private Microsoft.Office.Interop.Excel.DialogFrame m_obj;
/// <summary>
/// This wrapper's registry entry, kept so the finalizer removes exactly the entry the constructor
/// added.
/// </summary>
private WeakWrapper<DialogFrame> m_WeakWrapper;

///<summary>
/// Factory constructor
///</summary>
public static DialogFrame Create(Microsoft.Office.Interop.Excel.DialogFrame obj)
{
  DialogFrame wrapper = null;

  // A null COM object yields a null wrapper instead of an exception, and the registry is not
  // touched.
  if (obj != null) {
    WeakKey key = new WeakKey(obj);

    // Reusing a registered wrapper means repeated Create calls for the same COM object return the
    // same instance.
    wrapper = s_Instances.Find(key);
    if (wrapper == null) {
      // The constructor adds the new wrapper to s_Instances itself, so the next Find with this key
      // sees it.
      wrapper = new DialogFrame(obj, key);
    }
  }

  return wrapper;
}

public static DialogFrame Create(object obj) {
  // Input that is not an interop DialogFrame falls through to a plain "as" cast: an existing
  // DialogFrame wrapper comes back unchanged, while null or any other type gives null.
  if (!(obj is Microsoft.Office.Interop.Excel.DialogFrame)) {
    return (obj as DialogFrame);
  }
  return Create(obj as Microsoft.Office.Interop.Excel.DialogFrame);
}

///<summary>
/// Constructor
///</summary>
private DialogFrame(Microsoft.Office.Interop.Excel.DialogFrame obj, WeakKey key)
{
    m_obj = obj;
    m_WeakWrapper = new WeakWrapper<DialogFrame>(key, this);

    // Registration comes last, after m_obj is set, so any wrapper that Find returns already holds
    // its COM object.
    s_Instances.Add(m_WeakWrapper);
}

///<summary>
/// Destructor
///</summary>
~DialogFrame()
{
   // Runs when the garbage collector finalizes the wrapper; a later Create for the same COM object
   // then builds a fresh wrapper.
   s_Instances.Remove(m_WeakWrapper);
}

///<summary>
/// Property to return the m_obj
///</summary>
public object UnderlyingCOMObject
{
    get
    {
        return m_obj;
    }
}

public Excel.Application Application
{
    get
    {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
    }
}

public string Caption
{
    get
    {
        return m_obj.Caption;
    }

    set
    {
        m_obj.Caption = value;
    }
}

public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
{
    // Start and Length pass through untouched, and the resulting Characters object is wrapped by
    // its own factory.
    return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
}

public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
{
    return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
}

public object CopyPicture(Excel.XlPictureAppearance Appearance, Excel.XlCopyPictureFormat Format)
{
    // Enum casts convert by numeric value, so each framework enum must give its members the same
    // numbers as the interop enum.
    return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
}

public Excel.XlCreator Creator
{
    get
    {
        // Same numeric cast, from the interop creator value to the framework enum.
        return (Excel.XlCreator)m_obj.Creator;
    }
}

public double Height
{
    get
    {
        return m_obj.Height;
    }

    set
    {
        m_obj.Height = value;
    }
}

public double Left
{
    get
    {
        return m_obj.Left;
    }

    set
    {
        m_obj.Left = value;
    }
}

public bool Locked
{
    get
    {
        return m_obj.Locked;
    }

    set
    {
        m_obj.Locked = value;
    }
}

public bool LockedText
{
    get
    {
        return m_obj.LockedText;
    }

    set
    {
        m_obj.LockedText = value;
    }
}

public string Name
{
    get
    {
        return m_obj.Name;
    }

    set
    {
        m_obj.Name = value;
    }
}

public string OnAction
{
    get
    {
        return m_obj.OnAction;
    }

    set
    {
        m_obj.OnAction = value;
    }
}

public object Select(object Replace)
{
    return m_obj.Select(Replace);
}

public Excel.ShapeRange ShapeRange
{
    get
    {
        return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
    }
}

public string Text
{
    get
    {
        return m_obj.Text;
    }

    set
    {
        m_obj.Text = value;
    }
}

public double Top
{
    get
    {
        return m_obj.Top;
    }

    set
    {
        m_obj.Top = value;
    }
}

public double Width
{
    get
    {
        return m_obj.Width;
    }

    set
    {
        m_obj.Width = value;
    }
}

public void _Dummy10()

{
    // Each _DummyN member forwards to the interop member of the same name, with no arguments and
    // no conversion.
    m_obj._Dummy10();
}

public void _Dummy12()
{
    m_obj._Dummy12();
}

public void _Dummy17()
{
    m_obj._Dummy17();
}

public void _Dummy18()
{
    m_obj._Dummy18();
}

public void _Dummy20()
{
    m_obj._Dummy20();
}

public void _Dummy22()
{
    m_obj._Dummy22();
}

public void _Dummy23()
{
    m_obj._Dummy23();
}

public void _Dummy25()
{
    m_obj._Dummy25();
}

public void _Dummy3()
{
    m_obj._Dummy3();
}

public void _Dummy4()
{
    m_obj._Dummy4();
}

public void _Dummy5()
{
    m_obj._Dummy5();
}

public void _Dummy7()
{
    m_obj._Dummy7();
}

public void _Dummy8()
{
    m_obj._Dummy8();
}

public void _Dummy9()
{
    m_obj._Dummy9();
}


/// <summary>
/// Shared by all DialogFrame wrappers; the constructor adds to it, Create searches it and
/// finalizers remove from it.
/// </summary>
private static WrapperDictionary<DialogFrame> s_Instances = new WrapperDictionary<DialogFrame>();
}

}
