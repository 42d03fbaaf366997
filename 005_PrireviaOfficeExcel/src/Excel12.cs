/*
 * Wraps a set of Excel interop objects (menu bars, menus and menu items, modules, defined names
 * and ODBC errors) behind the framework interfaces that each class implements. Every class follows
 * the same lifecycle. A static registry per class holds wrappers under a WeakKey built from the
 * COM object. Create looks the key up and builds a new wrapper only when none is found. The
 * constructor registers the wrapper and the finalizer unregisters it. Members forward to the
 * wrapped interop object, pass COM results that have their own wrapper class through that class's
 * Create, and convert enums by numeric cast.
 */
using System;
using System.Collections;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Excel;

namespace Prirevia.Office.Excel
{
  #region MenuBars Class
  /// <summary>
  /// Wraps one interop MenuBars collection; instances come only from the two Create overloads
  /// because the constructor is private.
  /// </summary>
  public class MenuBars : IWrapperObject, Prirevia.Office.Framework.Excel.MenuBars
  {
    /// <summary>
    /// Registry shared by every MenuBars wrapper. The constructor adds entries and the finalizer
    /// removes them, and Create consults it before building anything, so repeated calls for a COM
    /// object whose key Find matches return the registered wrapper.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<MenuBars> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MenuBars>();

    /// <summary>
    /// The interop object every member forwards to; it is set once in the constructor and never
    /// reassigned.
    /// </summary>
    private Microsoft.Office.Interop.Excel.MenuBars m_obj;
    /// <summary>
    /// The entry this instance added to s_Instances, kept so the finalizer can remove exactly that
    /// entry.
    /// </summary>
    private Prirevia.Office.Wrappers.WeakWrapper<MenuBars> m_WeakWrapper;

    /// <summary>
    /// Null input returns null without touching the registry; otherwise the result is either the
    /// wrapper Find returns for the key or a freshly built one.
    /// </summary>
    public static MenuBars Create(Microsoft.Office.Interop.Excel.MenuBars obj)
    {
      MenuBars wrapper = null;

      if(obj != null)
      {
        // The key is built once and handed to the constructor, so the lookup and the stored entry
        // use the same key object.
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        // Only a miss builds a wrapper; the constructor registers it, so the next Create for this
        // COM object can find it.
        if(wrapper == null)
        {
          wrapper = new MenuBars(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// Lets callers pass an untyped value. An existing MenuBars wrapper comes back unchanged, and
    /// null or any unrelated type gives null through the as cast. Only a real interop MenuBars goes
    /// to the typed overload.
    /// </summary>
    public static MenuBars Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.MenuBars))
        return obj as MenuBars;

      return Create(obj as Microsoft.Office.Interop.Excel.MenuBars);
    }

    /// <summary>
    /// Registration happens here rather than in Create, so no wrapper can exist without an entry in
    /// s_Instances.
    /// </summary>
    private MenuBars(Microsoft.Office.Interop.Excel.MenuBars obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MenuBars>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Runs when the garbage collector finalizes the wrapper, at a time the code does not control,
    /// and drops its registry entry.
    /// </summary>
    ~MenuBars()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    /// <summary>
    /// Hands out the raw interop object for code that must call the COM API directly or pass it
    /// back into interop calls.
    /// </summary>
    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    /// <summary>
    /// The COM result is wrapped through MenuBar.Create, so a null result becomes null rather than
    /// an empty wrapper.
    /// </summary>
    public Prirevia.Office.Framework.Excel.MenuBar Add(object Name)
    {
      return Prirevia.Office.Excel.MenuBar.Create(m_obj.Add(Name));
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        // Each read goes through Application.Create, which applies the same registry lookup to the
        // returned COM object.
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    public int Count
    {
      get
      {
        return m_obj.Count;
      }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        // A plain enum cast keeps the numeric value, so the framework XlCreator must use the same
        // numbers as the interop enum for the result to be meaningful.
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    /// <summary>
    /// Holds the snapshot list built by the latest GetEnumerator call; each call replaces it.
    /// </summary>
    private System.Collections.Generic.List<MenuBar> m_Enumerable;

    /// <summary>
    /// Builds the whole list eagerly. It walks the COM collection once and wraps every item before
    /// returning the list's enumerator, so changes to the menu bars after this call are not seen by
    /// that enumerator. A collection of 3 bars yields a 3-item list.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new System.Collections.Generic.List<MenuBar>();

      foreach(Microsoft.Office.Interop.Excel.MenuBar item in m_obj)
      {
        m_Enumerable.Add(Prirevia.Office.Excel.MenuBar.Create(item));
      }
      return m_Enumerable.GetEnumerator();
    }

    /// <summary>
    /// Wraps the item Excel returns for Index, which is passed through untouched.
    /// </summary>
    public Prirevia.Office.Framework.Excel.MenuBar this[object Index]
    {
      get
      {
        return Prirevia.Office.Excel.MenuBar.Create(m_obj[Index]);
      }
    }

  }
  #endregion

  #region MenuItem Class
  /// <summary>
  /// Wraps one interop MenuItem, with the same registry and Create lifecycle as MenuBars. Its
  /// settable properties write straight to Excel.
  /// </summary>
  public class MenuItem : IWrapperObject, Prirevia.Office.Framework.Excel.MenuItem
  {
    /// <summary>
    /// Per-class registry of MenuItem wrappers, separate from the registries of the other classes.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<MenuItem> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MenuItem>();

    private Microsoft.Office.Interop.Excel.MenuItem m_obj;
    private Prirevia.Office.Wrappers.WeakWrapper<MenuItem> m_WeakWrapper;

    /// <summary>
    /// Returns null for null input, otherwise the registered or a newly built wrapper for this
    /// item.
    /// </summary>
    public static MenuItem Create(Microsoft.Office.Interop.Excel.MenuItem obj)
    {
      MenuItem wrapper = null;

      if(obj != null)
      {
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        if(wrapper == null)
        {
          wrapper = new MenuItem(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// An existing MenuItem wrapper passes through. A non-item or null becomes null, and an interop
    /// item is wrapped.
    /// </summary>
    public static MenuItem Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.MenuItem))
        return obj as MenuItem;

      return Create(obj as Microsoft.Office.Interop.Excel.MenuItem);
    }

    /// <summary>
    /// Stores the COM item and registers the new wrapper under the key Create built.
    /// </summary>
    private MenuItem(Microsoft.Office.Interop.Excel.MenuItem obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MenuItem>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Removes this wrapper's entry when it is finalized.
    /// </summary>
    ~MenuItem()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    /// <summary>
    /// Reads and writes go straight to the COM item, with no caching in the wrapper.
    /// </summary>
    public string Caption
    {
      set
      {
        m_obj.Caption = value;
      }
      get
      {
        return m_obj.Caption;
      }
    }

    public bool Checked
    {
      set
      {
        m_obj.Checked = value;
      }
      get
      {
        return m_obj.Checked;
      }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    /// <summary>
    /// Deletes the item inside Excel. The wrapper and its registry entry stay until it is
    /// finalized.
    /// </summary>
    public void Delete()
    {
      m_obj.Delete();
    }

    public bool Enabled
    {
      set
      {
        m_obj.Enabled = value;
      }
      get
      {
        return m_obj.Enabled;
      }
    }

    public int HelpContextID
    {
      set
      {
        m_obj.HelpContextID = value;
      }
      get
      {
        return m_obj.HelpContextID;
      }
    }

    public string HelpFile
    {
      set
      {
        m_obj.HelpFile = value;
      }
      get
      {
        return m_obj.HelpFile;
      }
    }

    /// <summary>
    /// Read-only, because only a getter is defined.
    /// </summary>
    public int Index
    {
      get
      {
        return m_obj.Index;
      }
    }

    /// <summary>
    /// The string is handed to Excel unchanged; the wrapper does no validation.
    /// </summary>
    public string OnAction
    {
      set
      {
        m_obj.OnAction = value;
      }
      get
      {
        return m_obj.OnAction;
      }
    }

    public string StatusBar
    {
      set
      {
        m_obj.StatusBar = value;
      }
      get
      {
        return m_obj.StatusBar;
      }
    }

  }
  #endregion

  #region MenuItems Class
  /// <summary>
  /// Wraps an interop MenuItems collection, following the same registry and Create lifecycle.
  /// </summary>
  public class MenuItems : IWrapperObject, Prirevia.Office.Framework.Excel.MenuItems
  {
    /// <summary>
    /// Registry of MenuItems wrappers keyed like the other classes.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<MenuItems> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MenuItems>();

    private Microsoft.Office.Interop.Excel.MenuItems m_obj;
    private Prirevia.Office.Wrappers.WeakWrapper<MenuItems> m_WeakWrapper;

    /// <summary>
    /// Null gives null; otherwise returns the registered wrapper or builds and registers one.
    /// </summary>
    public static MenuItems Create(Microsoft.Office.Interop.Excel.MenuItems obj)
    {
      MenuItems wrapper = null;

      if(obj != null)
      {
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        if(wrapper == null)
        {
          wrapper = new MenuItems(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// Passes an existing wrapper through, maps an interop collection to its wrapper and returns
    /// null for anything else.
    /// </summary>
    public static MenuItems Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.MenuItems))
        return obj as MenuItems;

      return Create(obj as Microsoft.Office.Interop.Excel.MenuItems);
    }

    /// <summary>
    /// Registers the new wrapper under the key that Create supplied.
    /// </summary>
    private MenuItems(Microsoft.Office.Interop.Excel.MenuItems obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MenuItems>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Unregisters on finalization.
    /// </summary>
    ~MenuItems()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    /// <summary>
    /// The optional arguments are object-typed and forwarded in the same order; the new COM item is
    /// wrapped via MenuItem.Create.
    /// </summary>
    public Prirevia.Office.Framework.Excel.MenuItem Add(string Caption, object OnAction, object ShortcutKey, object Before, object Restore, object StatusBar, object HelpFile, object HelpContextID)
    {
      return Prirevia.Office.Excel.MenuItem.Create(m_obj.Add(Caption, OnAction, ShortcutKey, Before, Restore, StatusBar, HelpFile, HelpContextID));
    }

    /// <summary>
    /// Returns the added submenu as a Menu wrapper rather than a MenuItem.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Menu AddMenu(string Caption, object Before, object Restore)
    {
      return Prirevia.Office.Excel.Menu.Create(m_obj.AddMenu(Caption, Before, Restore));
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    public int Count
    {
      get
      {
        return m_obj.Count;
      }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    /// <summary>
    /// Replaced on every GetEnumerator call with a fresh snapshot.
    /// </summary>
    private System.Collections.Generic.List<MenuItem> m_Enumerable;

    /// <summary>
    /// Eagerly wraps every COM item into a new list and enumerates that list, so the sequence is
    /// fixed at call time.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new System.Collections.Generic.List<MenuItem>();

      foreach(Microsoft.Office.Interop.Excel.MenuItem item in m_obj)
      {
        m_Enumerable.Add(Prirevia.Office.Excel.MenuItem.Create(item));
      }
      return m_Enumerable.GetEnumerator();
    }

    /// <summary>
    /// Returns Excel's result as a raw object, without wrapping. Callers wanting a wrapper can pass
    /// it to MenuItem.Create(object) or Menu.Create(object).
    /// </summary>
    public object this[object Index]
    {
      get
      {
        return m_obj[Index];
      }
    }

  }
  #endregion

  #region Menus Class
  /// <summary>
  /// Wraps an interop Menus collection, following the same registry and Create lifecycle.
  /// </summary>
  public class Menus : IWrapperObject, Prirevia.Office.Framework.Excel.Menus
  {
    /// <summary>
    /// Registry of Menus wrappers.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<Menus> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Menus>();

    private Microsoft.Office.Interop.Excel.Menus m_obj;
    private Prirevia.Office.Wrappers.WeakWrapper<Menus> m_WeakWrapper;

    /// <summary>
    /// Null in gives null out; otherwise the found or newly registered wrapper.
    /// </summary>
    public static Menus Create(Microsoft.Office.Interop.Excel.Menus obj)
    {
      Menus wrapper = null;

      if(obj != null)
      {
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        if(wrapper == null)
        {
          wrapper = new Menus(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// Returns an existing wrapper as is, wraps an interop Menus and returns null otherwise.
    /// </summary>
    public static Menus Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.Menus))
        return obj as Menus;

      return Create(obj as Microsoft.Office.Interop.Excel.Menus);
    }

    /// <summary>
    /// Stores the COM collection and registers the wrapper.
    /// </summary>
    private Menus(Microsoft.Office.Interop.Excel.Menus obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Menus>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Drops the registry entry on finalization.
    /// </summary>
    ~Menus()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    /// <summary>
    /// Caption is typed as string while Before and Restore stay object; the result is wrapped
    /// through Menu.Create.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Menu Add(string Caption, object Before, object Restore)
    {
      return Prirevia.Office.Excel.Menu.Create(m_obj.Add(Caption, Before, Restore));
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    public int Count
    {
      get
      {
        return m_obj.Count;
      }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    /// <summary>
    /// Snapshot list, overwritten by each enumeration.
    /// </summary>
    private System.Collections.Generic.List<Menu> m_Enumerable;

    /// <summary>
    /// Eager snapshot of the menus, each wrapped through Menu.Create before enumeration begins.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new System.Collections.Generic.List<Menu>();

      foreach(Microsoft.Office.Interop.Excel.Menu item in m_obj)
      {
        m_Enumerable.Add(Prirevia.Office.Excel.Menu.Create(item));
      }
      return m_Enumerable.GetEnumerator();
    }

    /// <summary>
    /// Unlike MenuItems, this indexer wraps its result, so null from Excel stays null.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Menu this[object Index]
    {
      get
      {
        return Prirevia.Office.Excel.Menu.Create(m_obj[Index]);
      }
    }

  }
  #endregion

  #region Module Class
  /// <summary>
  /// Wraps one interop Module. Most members forward directly, while PageSetup and Shapes come back
  /// wrapped and Next and Previous come back raw.
  /// </summary>
  public class Module : IWrapperObject, Prirevia.Office.Framework.Excel.Module
  {
    /// <summary>
    /// Registry of Module wrappers.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<Module> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Module>();

    private Microsoft.Office.Interop.Excel.Module m_obj;
    private Prirevia.Office.Wrappers.WeakWrapper<Module> m_WeakWrapper;

    /// <summary>
    /// Null gives null; otherwise a registered or newly registered wrapper.
    /// </summary>
    public static Module Create(Microsoft.Office.Interop.Excel.Module obj)
    {
      Module wrapper = null;

      if(obj != null)
      {
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        if(wrapper == null)
        {
          wrapper = new Module(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// An existing wrapper passes through, an interop module is wrapped and anything else gives
    /// null.
    /// </summary>
    public static Module Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.Module))
        return obj as Module;

      return Create(obj as Microsoft.Office.Interop.Excel.Module);
    }

    /// <summary>
    /// Registers the wrapper with the key built in Create.
    /// </summary>
    private Module(Microsoft.Office.Interop.Excel.Module obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Module>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Unregisters on finalization.
    /// </summary>
    ~Module()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    public void Activate()
    {
      m_obj.Activate();
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    public string CodeName
    {
      get
      {
        return m_obj.CodeName;
      }
    }

    /// <summary>
    /// Before and After are forwarded untouched; their meaning is left entirely to Excel.
    /// </summary>
    public void Copy(object Before, object After)
    {
      m_obj.Copy(Before, After);
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    public void Delete()
    {
      m_obj.Delete();
    }

    public int Index
    {
      get
      {
        return m_obj.Index;
      }
    }

    /// <summary>
    /// Excel's return value is passed back as a raw object.
    /// </summary>
    public object InsertFile(object Filename, object Merge)
    {
      return m_obj.InsertFile(Filename, Merge);
    }

    public void Move(object Before, object After)
    {
      m_obj.Move(Before, After);
    }

    public string Name
    {
      set
      {
        m_obj.Name = value;
      }
      get
      {
        return m_obj.Name;
      }
    }

    /// <summary>
    /// Returned unwrapped, because the neighbouring sheet can be of more than one type.
    /// </summary>
    public object Next
    {
      get
      {
        return m_obj.Next;
      }
    }

    public string OnDoubleClick
    {
      set
      {
        m_obj.OnDoubleClick = value;
      }
      get
      {
        return m_obj.OnDoubleClick;
      }
    }

    public string OnSheetActivate
    {
      set
      {
        m_obj.OnSheetActivate = value;
      }
      get
      {
        return m_obj.OnSheetActivate;
      }
    }

    public string OnSheetDeactivate
    {
      set
      {
        m_obj.OnSheetDeactivate = value;
      }
      get
      {
        return m_obj.OnSheetDeactivate;
      }
    }

    /// <summary>
    /// Wrapped through PageSetup.Create, so a null COM result becomes null.
    /// </summary>
    public Prirevia.Office.Framework.Excel.PageSetup PageSetup
    {
      get
      {
        return Prirevia.Office.Excel.PageSetup.Create(m_obj.PageSetup);
      }
    }

    public object Previous
    {
      get
      {
        return m_obj.Previous;
      }
    }

    /// <summary>
    /// All five protection options are forwarded as given.
    /// </summary>
    public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
    {
      m_obj.Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
    }

    public bool ProtectContents
    {
      get
      {
        return m_obj.ProtectContents;
      }
    }

    public bool ProtectionMode
    {
      get
      {
        return m_obj.ProtectionMode;
      }
    }

    public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
    {
      m_obj.SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
    }

    public void Select(object Replace)
    {
      m_obj.Select(Replace);
    }

    /// <summary>
    /// Wrapped through Shapes.Create, which uses its own registry.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Shapes Shapes
    {
      get
      {
        return Prirevia.Office.Excel.Shapes.Create(m_obj.Shapes);
      }
    }

    public void Unprotect(object Password)
    {
      m_obj.Unprotect(Password);
    }

    /// <summary>
    /// Both directions cast between the framework and interop XlSheetVisibility by numeric value,
    /// so the two enums must agree value for value.
    /// </summary>
    public Prirevia.Office.Framework.Excel.XlSheetVisibility Visible
    {
      set
      {
        m_obj.Visible = (Microsoft.Office.Interop.Excel.XlSheetVisibility)value;
      }
      get
      {
        return (Prirevia.Office.Framework.Excel.XlSheetVisibility)m_obj.Visible;
      }
    }

    /// <summary>
    /// Reads and writes go to the interop _CodeName, separate from the read-only CodeName above.
    /// </summary>
    public string _CodeName
    {
      set
      {
        m_obj._CodeName = value;
      }
      get
      {
        return m_obj._CodeName;
      }
    }

    /// <summary>
    /// Forwards to the interop member of the same name; the wrapper adds no behaviour.
    /// </summary>
    public void _Dummy18()
    {
      m_obj._Dummy18();
    }

    public void _Dummy21()
    {
      m_obj._Dummy21();
    }

    public void _Dummy23()
    {
      m_obj._Dummy23();
    }

    /// <summary>
    /// Takes one argument fewer than Modules.PrintOut and forwards its seven arguments unchanged.
    /// </summary>
    public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
    {
      m_obj._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
    }

    public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
    {
      m_obj._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
    }

    /// <summary>
    /// Same arguments as SaveAs, routed to the interop _SaveAs member instead.
    /// </summary>
    public void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
    {
      m_obj._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
    }

  }
  #endregion

  #region Modules Class
  /// <summary>
  /// Wraps an interop Modules collection. Add and enumeration produce Module wrappers, while the
  /// indexer returns raw objects.
  /// </summary>
  public class Modules : IWrapperObject, Prirevia.Office.Framework.Excel.Modules
  {
    /// <summary>
    /// Registry of Modules wrappers.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<Modules> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Modules>();

    private Microsoft.Office.Interop.Excel.Modules m_obj;
    private Prirevia.Office.Wrappers.WeakWrapper<Modules> m_WeakWrapper;

    /// <summary>
    /// Null gives null; otherwise the registered or newly built wrapper.
    /// </summary>
    public static Modules Create(Microsoft.Office.Interop.Excel.Modules obj)
    {
      Modules wrapper = null;

      if(obj != null)
      {
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        if(wrapper == null)
        {
          wrapper = new Modules(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// An existing wrapper passes through, an interop Modules is wrapped and anything else gives
    /// null.
    /// </summary>
    public static Modules Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.Modules))
        return obj as Modules;

      return Create(obj as Microsoft.Office.Interop.Excel.Modules);
    }

    /// <summary>
    /// Registers the new wrapper.
    /// </summary>
    private Modules(Microsoft.Office.Interop.Excel.Modules obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Modules>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Unregisters on finalization.
    /// </summary>
    ~Modules()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    /// <summary>
    /// Wraps the COM result of Add through Module.Create, so only the single object Excel returns
    /// is wrapped.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Module Add(object Before, object After, object Count)
    {
      return Prirevia.Office.Excel.Module.Create(m_obj.Add(Before, After, Count));
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    public void Copy(object Before, object After)
    {
      m_obj.Copy(Before, After);
    }

    public int Count
    {
      get
      {
        return m_obj.Count;
      }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    public void Delete()
    {
      m_obj.Delete();
    }

    /// <summary>
    /// Snapshot list, replaced on each GetEnumerator call.
    /// </summary>
    private System.Collections.Generic.List<Module> m_Enumerable;

    /// <summary>
    /// Eagerly wraps every module into a new list before enumerating, so later additions are not
    /// seen.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      m_Enumerable = new System.Collections.Generic.List<Module>();

      foreach(Microsoft.Office.Interop.Excel.Module item in m_obj)
      {
        m_Enumerable.Add(Prirevia.Office.Excel.Module.Create(item));
      }
      return m_Enumerable.GetEnumerator();
    }

    /// <summary>
    /// Wrapped through HPageBreaks.Create.
    /// </summary>
    public Prirevia.Office.Framework.Excel.HPageBreaks HPageBreaks
    {
      get
      {
        return Prirevia.Office.Excel.HPageBreaks.Create(m_obj.HPageBreaks);
      }
    }

    public void Move(object Before, object After)
    {
      m_obj.Move(Before, After);
    }

    public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
    {
      m_obj.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
    }

    public void Select(object Replace)
    {
      m_obj.Select(Replace);
    }


    /// <summary>
    /// Wrapped through VPageBreaks.Create.
    /// </summary>
    public Prirevia.Office.Framework.Excel.VPageBreaks VPageBreaks
    {
      get
      {
        return Prirevia.Office.Excel.VPageBreaks.Create(m_obj.VPageBreaks);
      }
    }

    /// <summary>
    /// Typed object rather than an enum, so values pass to and from Excel without conversion.
    /// </summary>
    public object Visible
    {
      set
      {
        m_obj.Visible = value;
      }
      get
      {
        return m_obj.Visible;
      }
    }

    public void _Dummy12()
    {
      m_obj._Dummy12();
    }

    public void _Dummy7()
    {
      m_obj._Dummy7();
    }

    public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
    {
      m_obj._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
    }

    /// <summary>
    /// Returns Excel's item unwrapped; Module.Create(object) can wrap it when it is an interop
    /// module.
    /// </summary>
    public object this[object Index]
    {
      get
      {
        return m_obj[Index];
      }
    }

  }
  #endregion

  #region Name Class
  /// <summary>
  /// Wraps one interop defined Name. Name2 and Value run their COM calls inside a USCultureSwitcher
  /// scope, while the other properties forward directly.
  /// </summary>
  public class Name : IWrapperObject, Prirevia.Office.Framework.Excel.Name
  {
    /// <summary>
    /// Registry of Name wrappers.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<Name> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Name>();

    private Microsoft.Office.Interop.Excel.Name m_obj;
    private Prirevia.Office.Wrappers.WeakWrapper<Name> m_WeakWrapper;

    /// <summary>
    /// Null gives null; otherwise the registered or newly built wrapper.
    /// </summary>
    public static Name Create(Microsoft.Office.Interop.Excel.Name obj)
    {
      Name wrapper = null;

      if(obj != null)
      {
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        if(wrapper == null)
        {
          wrapper = new Name(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// An existing wrapper passes through, an interop Name is wrapped and anything else gives null.
    /// </summary>
    public static Name Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.Name))
        return obj as Name;

      return Create(obj as Microsoft.Office.Interop.Excel.Name);
    }

    /// <summary>
    /// Registers the wrapper under the key from Create.
    /// </summary>
    private Name(Microsoft.Office.Interop.Excel.Name obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Name>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Unregisters on finalization.
    /// </summary>
    ~Name()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    public string Category
    {
      set
      {
        m_obj.Category = value;
      }
      get
      {
        return m_obj.Category;
      }
    }

    public string CategoryLocal
    {
      set
      {
        m_obj.CategoryLocal = value;
      }
      get
      {
        return m_obj.CategoryLocal;
      }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    public void Delete()
    {
      m_obj.Delete();
    }

    public int Index
    {
      get
      {
        return m_obj.Index;
      }
    }

    /// <summary>
    /// Casts by numeric value in both directions between the framework and interop XlXLMMacroType.
    /// </summary>
    public Prirevia.Office.Framework.Excel.XlXLMMacroType MacroType
    {
      set
      {
        m_obj.MacroType = (Microsoft.Office.Interop.Excel.XlXLMMacroType)value;
      }
      get
      {
        return (Prirevia.Office.Framework.Excel.XlXLMMacroType)m_obj.MacroType;
      }
    }

    /// <summary>
    /// Exposes the interop Name property under the name Name2. Both accessors wrap the COM call in
    /// a using block, so the switcher is disposed when the block exits, including through return or
    /// an exception. The getter reads m_obj.Name before that disposal happens.
    /// </summary>
    public string Name2
    {
      set
      {
        using(new Prirevia.Office.Framework.Office.USCultureSwitcher())
        {
          m_obj.Name = value;
        }
      }
      get
      {
        using(new Prirevia.Office.Framework.Office.USCultureSwitcher())
        {
          return m_obj.Name;
        }
      }
    }

    /// <summary>
    /// Goes straight to the COM object with no culture switch, unlike Name2.
    /// </summary>
    public string NameLocal
    {
      set
      {
        m_obj.NameLocal = value;
      }
      get
      {
        return m_obj.NameLocal;
      }
    }

    /// <summary>
    /// The four RefersTo variants pass object values straight through in both directions.
    /// </summary>
    public object RefersTo
    {
      set
      {
        m_obj.RefersTo = value;
      }
      get
      {
        return m_obj.RefersTo;
      }
    }

    public object RefersToLocal
    {
      set
      {
        m_obj.RefersToLocal = value;
      }
      get
      {
        return m_obj.RefersToLocal;
      }
    }

    public object RefersToR1C1
    {
      set
      {
        m_obj.RefersToR1C1 = value;
      }
      get
      {
        return m_obj.RefersToR1C1;
      }
    }

    public object RefersToR1C1Local
    {
      set
      {
        m_obj.RefersToR1C1Local = value;
      }
      get
      {
        return m_obj.RefersToR1C1Local;
      }
    }

    /// <summary>
    /// Wrapped through Range.Create, so a null COM result becomes null.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Range RefersToRange
    {
      get
      {
        return Prirevia.Office.Excel.Range.Create(m_obj.RefersToRange);
      }
    }

    public string ShortcutKey
    {
      set
      {
        m_obj.ShortcutKey = value;
      }
      get
      {
        return m_obj.ShortcutKey;
      }
    }

    /// <summary>
    /// Uses the same using-scoped USCultureSwitcher as Name2; the getter's result is read inside
    /// the scope before disposal.
    /// </summary>
    public string Value
    {
      set
      {
        using(new Prirevia.Office.Framework.Office.USCultureSwitcher())
        {
          m_obj.Value = value;
        }
      }
      get
      {
        using(new Prirevia.Office.Framework.Office.USCultureSwitcher())
        {
          return m_obj.Value;
        }
      }
    }

    public bool Visible
    {
      set
      {
        m_obj.Visible = value;
      }
      get
      {
        return m_obj.Visible;
      }
    }

    /// <summary>
    /// Read-only pass-through of the interop _Default string.
    /// </summary>
    public string _Default
    {
      get
      {
        return m_obj._Default;
      }
    }

  }
  #endregion

  #region Names Class
  /// <summary>
  /// Wraps an interop Names collection. It differs from the other collections by enumerating lazily
  /// and by selecting items through a three-argument Item call.
  /// </summary>
  public class Names : IWrapperObject, Prirevia.Office.Framework.Excel.Names
  {
    /// <summary>
    /// Registry of Names wrappers.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<Names> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Names>();

    private Microsoft.Office.Interop.Excel.Names m_obj;
    private Prirevia.Office.Wrappers.WeakWrapper<Names> m_WeakWrapper;

    /// <summary>
    /// Null gives null; otherwise the registered or newly built wrapper.
    /// </summary>
    public static Names Create(Microsoft.Office.Interop.Excel.Names obj)
    {
      Names wrapper = null;

      if(obj != null)
      {
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        if(wrapper == null)
        {
          wrapper = new Names(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// An existing wrapper passes through, an interop Names is wrapped and anything else gives
    /// null.
    /// </summary>
    public static Names Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.Names))
        return obj as Names;

      return Create(obj as Microsoft.Office.Interop.Excel.Names);
    }

    /// <summary>
    /// Registers the new wrapper.
    /// </summary>
    private Names(Microsoft.Office.Interop.Excel.Names obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Names>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Unregisters on finalization.
    /// </summary>
    ~Names()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    /// <summary>
    /// All eleven arguments are forwarded in order, and the new COM Name is wrapped through
    /// Name.Create.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Name Add(object Name, object RefersTo, object Visible, object MacroType, object ShortcutKey, object Category, object NameLocal, object RefersToLocal, object CategoryLocal, object RefersToR1C1, object RefersToR1C1Local)
    {
      return Prirevia.Office.Excel.Name.Create(m_obj.Add(Name, RefersTo, Visible, MacroType, ShortcutKey, Category, NameLocal, RefersToLocal, CategoryLocal, RefersToR1C1, RefersToR1C1Local));
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    public int Count
    {
      get
      {
        return m_obj.Count;
      }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    /// <summary>
    /// An iterator, so nothing runs until enumeration starts. Each COM name is wrapped only when
    /// the enumeration reaches it, and there is no snapshot field, so the walk follows the live COM
    /// collection.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      foreach(Microsoft.Office.Interop.Excel.Name item in m_obj)
      {
        yield return Prirevia.Office.Excel.Name.Create(item);
      }
    }
    /// <summary>
    /// Forwards the three selectors untouched and wraps the selected COM name.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Name Item(object Index, object IndexLocal, object RefersTo)
    {
      return Prirevia.Office.Excel.Name.Create(m_obj.Item(Index, IndexLocal, RefersTo));
    }

    /// <summary>
    /// Same forwarding and wrapping as Item, but through the interop _Default member.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Name _Default(object Index, object IndexLocal, object RefersTo)
    {
      return Prirevia.Office.Excel.Name.Create(m_obj._Default(Index, IndexLocal, RefersTo));
    }

  }
  #endregion

  #region ODBCError Class
  /// <summary>
  /// Read-only wrapper over one interop ODBCError, following the same registry and Create
  /// lifecycle.
  /// </summary>
  public class ODBCError : IWrapperObject, Prirevia.Office.Framework.Excel.ODBCError
  {
    /// <summary>
    /// Registry of ODBCError wrappers.
    /// </summary>
    private static Prirevia.Office.Wrappers.WrapperDictionary<ODBCError> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ODBCError>();

    private Microsoft.Office.Interop.Excel.ODBCError m_obj;
    private Prirevia.Office.Wrappers.WeakWrapper<ODBCError> m_WeakWrapper;

    /// <summary>
    /// Null gives null; otherwise the registered or newly built wrapper.
    /// </summary>
    public static ODBCError Create(Microsoft.Office.Interop.Excel.ODBCError obj)
    {
      ODBCError wrapper = null;

      if(obj != null)
      {
        Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
        wrapper = s_Instances.Find(key);

        if(wrapper == null)
        {
          wrapper = new ODBCError(obj, key);
        }
      }

      return wrapper;
    }

    /// <summary>
    /// An existing wrapper passes through, an interop error is wrapped and anything else gives
    /// null.
    /// </summary>
    public static ODBCError Create(object obj)
    {
      if(!(obj is Microsoft.Office.Interop.Excel.ODBCError))
        return obj as ODBCError;

      return Create(obj as Microsoft.Office.Interop.Excel.ODBCError);
    }

    /// <summary>
    /// Registers the new wrapper.
    /// </summary>
    private ODBCError(Microsoft.Office.Interop.Excel.ODBCError obj, Prirevia.Office.Wrappers.WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ODBCError>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    /// <summary>
    /// Unregisters on finalization.
    /// </summary>
    ~ODBCError()
    {
      s_Instances.Remove(m_WeakWrapper);
    }


    #region IWrapperObject Members

    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }

    #endregion

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get
      {
        return Prirevia.Office.Excel.Application.Create(m_obj.Application);
      }
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get
      {
        return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
      }
    }

    /// <summary>
    /// Only getters are defined, so the error text and SqlState can be read but not changed through
    /// this wrapper.
    /// </summary>
    public string ErrorString
    {
      get
      {
        return m_obj.ErrorString;
      }
    }

    public string SqlState
    {
      get
      {
        return m_obj.SqlState;
      }
    }

  }
  #endregion
}
