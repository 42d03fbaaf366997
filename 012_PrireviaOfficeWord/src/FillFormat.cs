/*
 * Wraps an interop FillFormat, which holds fill settings: fore and back colors, gradients,
 * patterns, preset and user textures, pictures, transparency and visibility. Creation follows the
 * usual wrapper pattern: Create reuses a registered wrapper whose key matches the COM object, the
 * constructor registers new wrappers in a static registry, and the finalizer unregisters them.
 * Nothing is cached, so after a call such as Solid or PresetGradient every getter reports whatever
 * the COM object now holds. Enum values cross between the framework's Core enums and
 * Microsoft.Office.Core enums by plain casts, and color properties come back wrapped through
 * ColorFormat.Create.
 */
namespace Prirevia.Office.Word
{
public class FillFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.FillFormat 
{
  private Microsoft.Office.Interop.Word.FillFormat m_obj;
  private Prirevia.Office.Wrappers.WeakWrapper<FillFormat> m_WeakWrapper;
  private static Prirevia.Office.Wrappers.WrapperDictionary<FillFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<FillFormat>();
  /// <summary>
  /// Null gives null. Otherwise a registered wrapper with a matching key is reused, and a new one
  /// is built only when none is found.
  /// </summary>
  public static FillFormat Create(Microsoft.Office.Interop.Word.FillFormat obj)
  {
    FillFormat wrapper = null;
    if(obj != null)
    {
      Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
      wrapper = s_Instances.Find(key);
      if(null == wrapper)
      {
        wrapper = new FillFormat(obj, key);
      }
    }
    return wrapper;
  }
  /// <summary>
  /// Passes a raw interop FillFormat to the typed overload, returns an existing wrapper unchanged,
  /// and gives null for anything else.
  /// </summary>
  public static FillFormat Create(object obj)
  {
    if (obj is Microsoft.Office.Interop.Word.FillFormat)
    {
      return Create(obj as Microsoft.Office.Interop.Word.FillFormat);
    }
    return obj as FillFormat;
  }
  private FillFormat(Microsoft.Office.Interop.Word.FillFormat obj, Prirevia.Office.Wrappers.WeakKey key)
  {
    m_obj = obj;
    m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<FillFormat>(key, this);
    s_Instances.Add(m_WeakWrapper);
  }
  ~FillFormat()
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
/// BackColor property
/// </summary>
public Prirevia.Office.Framework.Word.ColorFormat BackColor{ get { return Prirevia.Office.Word.ColorFormat.Create(m_obj.BackColor); } }



/// <summary>
/// Background method
/// </summary>
public void Background(){

// Takes no arguments and returns nothing, so its effect shows only through later property reads.
m_obj.Background();
}



/// <summary>
/// Creator property
/// </summary>
public int Creator{ get { return m_obj.Creator; } }



/// <summary>
/// ForeColor property
/// </summary>
public Prirevia.Office.Framework.Word.ColorFormat ForeColor{ get { return Prirevia.Office.Word.ColorFormat.Create(m_obj.ForeColor); } }



/// <summary>
/// GradientColorType property
/// </summary>
public Prirevia.Office.Framework.Core.MsoGradientColorType GradientColorType{ get { return (Prirevia.Office.Framework.Core.MsoGradientColorType)m_obj.GradientColorType; } }



/// <summary>
/// GradientDegree property
/// </summary>
public float GradientDegree{ get { return m_obj.GradientDegree; } }



/// <summary>
/// GradientStyle property
/// </summary>
public Prirevia.Office.Framework.Core.MsoGradientStyle GradientStyle{ get { return (Prirevia.Office.Framework.Core.MsoGradientStyle)m_obj.GradientStyle; } }



/// <summary>
/// GradientVariant property
/// </summary>
public int GradientVariant{ get { return m_obj.GradientVariant; } }



/// <summary>
/// OneColorGradient method
/// </summary>
public void OneColorGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style,int Variant,float Degree){

// The enum cast keeps the numeric value, so both MsoGradientStyle enums must give their members
// the same numbers. Variant and Degree pass through unchanged.
m_obj.OneColorGradient((Microsoft.Office.Core.MsoGradientStyle)Style,Variant,Degree);
}



/// <summary>
/// Parent property
/// </summary>
public object Parent{ get { return m_obj.Parent; } }



/// <summary>
/// Pattern property
/// </summary>
public Prirevia.Office.Framework.Core.MsoPatternType Pattern{ get { return (Prirevia.Office.Framework.Core.MsoPatternType)m_obj.Pattern; } }



/// <summary>
/// Patterned method
/// </summary>
public void Patterned(Prirevia.Office.Framework.Core.MsoPatternType Pattern){

// The same value-keeping cast applies here, and the Pattern getter casts the COM value back the
// other way.
m_obj.Patterned((Microsoft.Office.Core.MsoPatternType)Pattern);
}



/// <summary>
/// PresetGradient method
/// </summary>
public void PresetGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style,int Variant,Prirevia.Office.Framework.Core.MsoPresetGradientType PresetGradientType){

// Both enum arguments are cast by value and Variant is passed as is. The result can be read back
// through the PresetGradientType getter.
m_obj.PresetGradient((Microsoft.Office.Core.MsoGradientStyle)Style,Variant,(Microsoft.Office.Core.MsoPresetGradientType)PresetGradientType);
}



/// <summary>
/// PresetGradientType property
/// </summary>
public Prirevia.Office.Framework.Core.MsoPresetGradientType PresetGradientType{ get { return (Prirevia.Office.Framework.Core.MsoPresetGradientType)m_obj.PresetGradientType; } }



/// <summary>
/// PresetTexture property
/// </summary>
public Prirevia.Office.Framework.Core.MsoPresetTexture PresetTexture{ get { return (Prirevia.Office.Framework.Core.MsoPresetTexture)m_obj.PresetTexture; } }



/// <summary>
/// PresetTextured method
/// </summary>
public void PresetTextured(Prirevia.Office.Framework.Core.MsoPresetTexture PresetTexture){

// The value is cast to MsoPresetTexture, and the PresetTexture getter reads it back from the COM
// object.
m_obj.PresetTextured((Microsoft.Office.Core.MsoPresetTexture)PresetTexture);
}



/// <summary>
/// Solid method
/// </summary>
public void Solid(){

// Takes no arguments. The Type getter reports the resulting fill type.
m_obj.Solid();
}



/// <summary>
/// TextureName property
/// </summary>
public string TextureName{ get { return m_obj.TextureName; } }



/// <summary>
/// TextureType property
/// </summary>
public Prirevia.Office.Framework.Core.MsoTextureType TextureType{ get { return (Prirevia.Office.Framework.Core.MsoTextureType)m_obj.TextureType; } }



/// <summary>
/// Transparency property
/// </summary>
public float Transparency{ get{return m_obj.Transparency; } set { m_obj.Transparency = value; } }



/// <summary>
/// TwoColorGradient method
/// </summary>
public void TwoColorGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style,int Variant){

// Unlike OneColorGradient, this call takes no degree: only the cast style and the variant are
// passed.
m_obj.TwoColorGradient((Microsoft.Office.Core.MsoGradientStyle)Style,Variant);
}



/// <summary>
/// Type property
/// </summary>
public Prirevia.Office.Framework.Core.MsoFillType Type{ get { return (Prirevia.Office.Framework.Core.MsoFillType)m_obj.Type; } }



/// <summary>
/// UserPicture method
/// </summary>
public void UserPicture(string PictureFile){

// The path goes to the COM object unchanged, and this wrapper does no check for null, empty or
// missing files, so any error surfaces from the COM call.
m_obj.UserPicture(PictureFile);
}



/// <summary>
/// UserTextured method
/// </summary>
public void UserTextured(string TextureFile){

// As with UserPicture, TextureFile is passed unchanged and any failure comes from the COM call.
m_obj.UserTextured(TextureFile);
}



/// <summary>
/// Visible property
/// </summary>
public Prirevia.Office.Framework.Core.MsoTriState Visible{ get{return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible; } set { m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value; } }



#endregion
}
}
