/*
 * Wraps an Excel interop Buttons collection behind the framework F.Buttons interface and forwards
 * each property and method to the held COM object. The static Create factory uses a per-class
 * registry, s_Instances, keyed by a WeakKey built from the COM object. It returns the wrapper that
 * Find already holds for that key, or else builds one that registers itself, and the finalizer
 * removes that entry. Results that are Excel objects themselves, such as Button, Font, ShapeRange
 * and GroupObject, go through those classes' own Create factories, while plain values and some
 * object results come back unchanged.
 */
using System.Collections;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
  using F = Prirevia.Office.Framework.Excel;
  using COMObjects = Microsoft.Office.Interop.Excel;

  /// <summary>
  /// Wrapper class for Microsoft.Office.Interop.Excel.Buttons
  /// </summary>
  public class Buttons : Framework.IWrapperObject, F.Buttons
  {
    /// <summary>
    /// The interop collection that every member forwards to. It is set once in the constructor and
    /// handed out as is by UnderlyingCOMObject.
    /// </summary>
    private COMObjects.Buttons m_obj;

    #region Factory Methods

    /// <summary>
    /// Null input returns null without touching the registry. Otherwise the lookup runs first, so a
    /// key that Find resolves returns the wrapper already registered instead of adding a second
    /// one.
    /// </summary>
    public static Buttons Create (COMObjects.Buttons obj)
    {
      Buttons wrapper = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey (obj);

        wrapper = s_Instances.Find(key);
        if (wrapper == null)
        {
          // The constructor adds the new wrapper to s_Instances itself, so nothing more is needed
          // here.
          wrapper = new Buttons (obj, key);
        }
      }
      return wrapper;
    }
    /// <summary>
    /// Takes an untyped value. An interop Buttons is wrapped through the typed overload, and a
    /// value that is already a Buttons wrapper is returned unchanged. Anything else, null included,
    /// gives null through the as cast; passing a string, for example, returns null rather than
    /// throwing.
    /// </summary>
    public static Buttons Create (object obj)
    {
      return obj is COMObjects.Buttons ? 
        Buttons.Create (obj as COMObjects.Buttons) : 
        obj as Buttons;
    }
    /// <summary>
    /// Private, so new wrappers come only from Create. m_WeakWrapper is stored before it is added
    /// because the finalizer must remove that same instance from s_Instances.
    /// </summary>
    private Buttons (COMObjects.Buttons obj, WeakKey key)
    {
      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<Buttons> (key, this);
      s_Instances.Add (m_WeakWrapper);
    }
    /// <summary>
    /// Runs when the garbage collector finalizes this wrapper and takes its entry back out of the
    /// shared static registry.
    /// </summary>
    ~Buttons ()
    {
      s_Instances.Remove (m_WeakWrapper);
    }
    #endregion

    #region IWrapperObject Members
    public object UnderlyingCOMObject
    {
      get
      {
        return m_obj;
      }
    }
    #endregion
    #region Buttons implementation
    public object Accelerator
    {
      get
      {
        return m_obj.Accelerator;
      }
      set
      {
        m_obj.Accelerator = value;
      }
    }

    /// <summary>
    /// The new interop Button is wrapped through Button.Create, so the caller gets the framework
    /// type rather than the raw COM object.
    /// </summary>
    public F.Button Add (double Left, double Top, double Width, double Height)
    {
      return Button.Create( m_obj.Add (Left, Top, Width, Height) );
    }

    public bool AddIndent
    {
      get
      {
        return m_obj.AddIndent;
      }
      set
      {
        m_obj.AddIndent = value;
      }
    }

    public F.Application Application
    {
      get
      {
        // Each read goes through Application.Create, which looks up or builds the wrapper for the
        // COM Application object.
        return Excel.Application.Create( m_obj.Application );
      }
    }

    public object AutoScaleFont
    {
      get
      {
        return m_obj.AutoScaleFont;
      }
      set
      {
        m_obj.AutoScaleFont = value;
      }
    }

    public bool AutoSize
    {
      get
      {
        return m_obj.AutoSize;
      }
      set
      {
        m_obj.AutoSize = value;
      }
    }

    public object BringToFront ()
    {
      return m_obj.BringToFront ();
    }

    public bool CancelButton
    {
      get
      {
        return m_obj.CancelButton;
      }
      set
      {
        m_obj.CancelButton = value;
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

    /// <summary>
    /// Start and Length reach COM untouched. The returned interop Characters is wrapped through
    /// Characters.Create, which gives null if COM returns null.
    /// </summary>
    public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
    {
        return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
    }

    public object CheckSpelling (object CustomDictionary, object IgnoreUppercase, 
      object AlwaysSuggest, object SpellLang)
    {
      return m_obj.CheckSpelling (CustomDictionary, IgnoreUppercase, AlwaysSuggest, 
        SpellLang);
    }

    public object Copy ()
    {
      return m_obj.Copy ();
    }

    /// <summary>
    /// Both framework enums are cast to their interop counterparts by numeric value, so the two
    /// enum sets must share the same numbers for the call to mean the same thing.
    /// </summary>
    public object CopyPicture (F.XlPictureAppearance Appearance, 
      F.XlCopyPictureFormat Format)
    {
      return m_obj.CopyPicture (
        (COMObjects.XlPictureAppearance)Appearance, 
        (COMObjects.XlCopyPictureFormat)Format);
    }

    public int Count
    {
      get
      {
        return m_obj.Count;
      }
    }

    public F.XlCreator Creator
    {
      get
      {
        // The cast keeps the numeric value, so F.XlCreator must match the interop XlCreator
        // numbers.
        return (F.XlCreator)m_obj.Creator;
      }
    }

    public object Cut ()
    {
      return m_obj.Cut ();
    }

    public bool DefaultButton
    {
      get
      {
        return m_obj.DefaultButton;
      }
      set
      {
        m_obj.DefaultButton = value;
      }
    }

    public object Delete ()
    {
      return m_obj.Delete ();
    }

    public bool DismissButton
    {
      get
      {
        return m_obj.DismissButton;
      }
      set
      {
        m_obj.DismissButton = value;
      }
    }

    public object Duplicate ()
    {
      return m_obj.Duplicate ();
    }

    public bool Enabled
    {
      get
      {
        return m_obj.Enabled;
      }
      set
      {
        m_obj.Enabled = value;
      }
    }

    public F.Font Font
    {
      get
      {
        return Excel.Font.Create(m_obj.Font );
      }
    }

    public string Formula
    {
      get
      {
        return m_obj.Formula;
      }
      set
      {
        m_obj.Formula = value;
      }
    }

    /// <summary>
    /// An iterator, so nothing is read from COM until enumeration starts, and each interop Button
    /// is wrapped as it is reached rather than collected up front. The foreach casts every element
    /// to COMObjects.Button, so an element of another type would throw InvalidCastException.
    /// </summary>
    public IEnumerator GetEnumerator ()
    {
      foreach (COMObjects.Button obj in m_obj)
        yield return Button.Create( obj );
    }

    /// <summary>
    /// The grouping result is wrapped through GroupObject.Create rather than returned raw.
    /// </summary>
    public F.GroupObject Group ()
    {
      return GroupObject.Create( m_obj.Group () );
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

    public bool HelpButton
    {
      get
      {
        return m_obj.HelpButton;
      }
      set
      {
        m_obj.HelpButton = value;
      }
    }

    public object HorizontalAlignment
    {
      get
      {
        return m_obj.HorizontalAlignment;
      }
      set
      {
        m_obj.HorizontalAlignment = value;
      }
    }

    /// <summary>
    /// Unlike Add and the enumerator, this returns whatever COM gives for Index as a raw object,
    /// without wrapping.
    /// </summary>
    public object Item (object Index)
    {
      return m_obj.Item (Index);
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

    public object Orientation
    {
      get
      {
        return m_obj.Orientation;
      }
      set
      {
        m_obj.Orientation = value;
      }
    }

    public object PhoneticAccelerator
    {
      get
      {
        return m_obj.PhoneticAccelerator;
      }
      set
      {
        m_obj.PhoneticAccelerator = value;
      }
    }

    public object Placement
    {
      get
      {
        return m_obj.Placement;
      }
      set
      {
        m_obj.Placement = value;
      }
    }

    public bool PrintObject
    {
      get
      {
        return m_obj.PrintObject;
      }
      set
      {
        m_obj.PrintObject = value;
      }
    }

    public int ReadingOrder
    {
      get
      {
        return m_obj.ReadingOrder;
      }
      set
      {
        m_obj.ReadingOrder = value;
      }
    }

    public object Select (object Replace)
    {
      return m_obj.Select (Replace);
    }

    public object SendToBack ()
    {
      return m_obj.SendToBack ();
    }

    /// <summary>
    /// Wrapped through ShapeRange.Create on every read.
    /// </summary>
    public F.ShapeRange ShapeRange
    {
      get
      {
        return Excel.ShapeRange.Create(m_obj.ShapeRange );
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

    public object VerticalAlignment
    {
      get
      {
        return m_obj.VerticalAlignment;
      }
      set
      {
        m_obj.VerticalAlignment = value;
      }
    }

    public bool Visible
    {
      get
      {
        return m_obj.Visible;
      }
      set
      {
        m_obj.Visible = value;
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

    /// <summary>
    /// Read-only; there is no setter to forward.
    /// </summary>
    public int ZOrder
    {
      get
      {
        return m_obj.ZOrder;
      }
    }

    public void _Dummy12 ()
    {
      m_obj._Dummy12 ();
    }

    public void _Dummy15 ()
    {
      m_obj._Dummy15 ();
    }

    public void _Dummy22 ()
    {
      m_obj._Dummy22 ();
    }

    public void _Dummy3 ()
    {
      m_obj._Dummy3 ();
    }
     #endregion

    /// <summary>
    /// The registry entry for this instance, kept so the finalizer removes exactly what the
    /// constructor added.
    /// </summary>
    private WeakWrapper<Buttons> m_WeakWrapper;
    /// <summary>
    /// Static and typed to Buttons, so each wrapper class has its own registry and a lookup here
    /// can only return Buttons wrappers.
    /// </summary>
    private static WrapperDictionary<Buttons> s_Instances = new WrapperDictionary<Buttons>();
  }
}
