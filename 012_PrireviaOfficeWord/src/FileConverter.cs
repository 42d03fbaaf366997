/*
 * Wraps an interop FileConverter in an object that implements the framework's FileConverter
 * interface, and reads every property from the COM object on each access without caching anything.
 * Instances come only from the static Create methods. These look for a registered wrapper keyed on
 * the COM object and build a new one only when no match is found. The private constructor adds
 * each new wrapper to a static registry shared by all FileConverter wrappers, and the finalizer
 * takes it out again.
 */
namespace Prirevia.Office.Word
{
public class FileConverter : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.FileConverter 
{
  private Microsoft.Office.Interop.Word.FileConverter m_obj;
  private Prirevia.Office.Wrappers.WeakWrapper<FileConverter> m_WeakWrapper;
  private static Prirevia.Office.Wrappers.WrapperDictionary<FileConverter> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<FileConverter>();
  /// <summary>
  /// A null argument returns null without touching the registry. Otherwise a key is built from the
  /// object, and a registered wrapper with a matching key is returned in place of a new one.
  /// </summary>
  public static FileConverter Create(Microsoft.Office.Interop.Word.FileConverter obj)
  {
    FileConverter wrapper = null;
    if(obj != null)
    {
      Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
      wrapper = s_Instances.Find(key);
      if(null == wrapper)
      {
        wrapper = new FileConverter(obj, key);
      }
    }
    return wrapper;
  }
  /// <summary>
  /// Accepts either a raw interop converter, which goes through the typed overload, or an existing
  /// wrapper, which is returned as is. Any other type, or null, yields null through the as cast.
  /// </summary>
  public static FileConverter Create(object obj)
  {
    if (obj is Microsoft.Office.Interop.Word.FileConverter)
    {
      return Create(obj as Microsoft.Office.Interop.Word.FileConverter);
    }
    return obj as FileConverter;
  }
  private FileConverter(Microsoft.Office.Interop.Word.FileConverter obj, Prirevia.Office.Wrappers.WeakKey key)
  {
    m_obj = obj;
    m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<FileConverter>(key, this);
    s_Instances.Add(m_WeakWrapper);
  }
  /// <summary>
  /// Removes the same WeakWrapper that the constructor added, which ends this wrapper's
  /// registration.
  /// </summary>
  ~FileConverter()
  {
    s_Instances.Remove(m_WeakWrapper);
  }
  public object UnderlyingCOMObject { get { return m_obj; } }
  #region IAccessible wrapper

/// <summary>
/// Application object
/// </summary>
public Prirevia.Office.Framework.Word.Application Application{ get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }



/// <summary>
/// CanOpen property
/// </summary>
public bool CanOpen{ get { return m_obj.CanOpen; } }



/// <summary>
/// CanSave property
/// </summary>
public bool CanSave{ get { return m_obj.CanSave; } }



/// <summary>
/// ClassName property
/// </summary>
public string ClassName{ get { return m_obj.ClassName; } }



/// <summary>
/// Creator property
/// </summary>
public int Creator{ get { return m_obj.Creator; } }



/// <summary>
/// Extensions property
/// </summary>
public string Extensions{ get { return m_obj.Extensions; } }



/// <summary>
/// FormatName property
/// </summary>
public string FormatName{ get { return m_obj.FormatName; } }



/// <summary>
/// Name property
/// </summary>
public string Name{ get { return m_obj.Name; } }



/// <summary>
/// OpenFormat property
/// </summary>
public int OpenFormat{ get { return m_obj.OpenFormat; } }



/// <summary>
/// Parent property
/// </summary>
public object Parent{ get { return m_obj.Parent; } }



/// <summary>
/// Path property
/// </summary>
public string Path{ get { return m_obj.Path; } }



/// <summary>
/// SaveFormat property
/// </summary>
public int SaveFormat{ get { return m_obj.SaveFormat; } }



#endregion
}
}
