/*
 * Wraps a PowerPoint interop FillFormat behind the framework FillFormat interface, and every
 * member forwards straight to the held COM object. Wrappers come only from the two Create
 * overloads. They look up the shared s_Instances registry by a WeakKey built from the COM object,
 * and they construct a new wrapper only on a miss; the private constructor then registers it and
 * the finalizer removes it. Enum values cross between framework and interop enum types by numeric
 * cast, and ColorFormat results are wrapped through ColorFormat.Create.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    
    
    public class FillFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.FillFormat
    {
        
        /// <summary>
        /// The interop object that every member forwards to. It is set once in the constructor and
        /// is never null, because Create constructs only for a non-null object.
        /// </summary>
        private global::Microsoft.Office.Interop.PowerPoint.FillFormat m_obj;
        
        /// <summary>
        /// This wrapper's own registry entry, kept so that the finalizer removes exactly the entry
        /// the constructor added.
        /// </summary>
        private WeakWrapper<FillFormat> m_WeakWrapper;
        
        /// <summary>
        /// Registry shared by all FillFormat wrappers. It lets Create return a wrapper already
        /// built for a matching key instead of making a second one.
        /// </summary>
        private static WrapperDictionary<FillFormat> s_Instances = new WrapperDictionary<FillFormat>();
        
        /// <summary>
        /// A null object returns null. Otherwise the key is built once and used both for the lookup
        /// and, on a miss, for the new wrapper. This keeps the registered entry consistent with the
        /// keys that later lookups build.
        /// </summary>
        public static FillFormat Create(global::Microsoft.Office.Interop.PowerPoint.FillFormat obj)
        {
            FillFormat tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new FillFormat(obj, tKey);
                }
            }
            return tResult;
        }
        
        /// <summary>
        /// Accepts an untyped value. An existing FillFormat wrapper is returned unchanged, an
        /// interop FillFormat is routed to the typed overload, and anything else, null included,
        /// yields null.
        /// </summary>
        public static FillFormat Create(object obj)
        {
            FillFormat tResult = obj as FillFormat;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.FillFormat))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.FillFormat));
            }
            return null;
        }
        
        /// <summary>
        /// Private so that construction always goes through Create's registry lookup. The
        /// registration here is what makes later lookups find this wrapper.
        /// </summary>
        private FillFormat(global::Microsoft.Office.Interop.PowerPoint.FillFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FillFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Takes this wrapper's entry out of the shared registry when the runtime finalizes it.
        /// </summary>
        ~FillFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        
        /// <summary>
        /// Returned as the raw COM value, not wrapped, unlike the members that return framework
        /// types.
        /// </summary>
        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }
        
        /// <summary>
        /// The getter wraps the current COM ColorFormat on each read. The setter casts
        /// value.UnderlyingCOMObject directly to the interop ColorFormat, so value must be non-null
        /// and must wrap an interop ColorFormat, or the member access or cast throws.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.ColorFormat BackColor
        {
            get
            {
                return Prirevia.Office.PowerPoint.ColorFormat.Create(m_obj.BackColor);
            }
            set
            {
                m_obj.BackColor = ((Microsoft.Office.Interop.PowerPoint.ColorFormat)(value.UnderlyingCOMObject));
            }
        }
        
        public void Background()
        {
            m_obj.Background();
        }
        
        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.ColorFormat ForeColor
        {
            get
            {
                return Prirevia.Office.PowerPoint.ColorFormat.Create(m_obj.ForeColor);
            }
            set
            {
                m_obj.ForeColor = ((Microsoft.Office.Interop.PowerPoint.ColorFormat)(value.UnderlyingCOMObject));
            }
        }
        
        /// <summary>
        /// Enum getters like this one cast the interop value to the framework enum by number. The
        /// two enums must therefore share numeric values, and a value with no framework member
        /// passes through unchecked.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoGradientColorType GradientColorType
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoGradientColorType)m_obj.GradientColorType;
            }
        }
        
        public float GradientDegree
        {
            get
            {
                return m_obj.GradientDegree;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoGradientStyle GradientStyle
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoGradientStyle)m_obj.GradientStyle;
            }
        }
        
        public int GradientVariant
        {
            get
            {
                return m_obj.GradientVariant;
            }
        }
        
        /// <summary>
        /// Style is converted to the Office core enum by numeric cast, while Variant and Degree are
        /// forwarded as given with no range check here.
        /// </summary>
        public void OneColorGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant, float Degree)
        {
            m_obj.OneColorGradient((Microsoft.Office.Core.MsoGradientStyle)Style, Variant, Degree);
        }
        
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoPatternType Pattern
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPatternType)m_obj.Pattern;
            }
        }
        
        public void Patterned(Prirevia.Office.Framework.Core.MsoPatternType Pattern)
        {
            m_obj.Patterned((Microsoft.Office.Core.MsoPatternType)Pattern);
        }
        
        /// <summary>
        /// Both enum arguments are cast by number to the Office core types before the call, and
        /// Variant is passed through unchanged.
        /// </summary>
        public void PresetGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant, Prirevia.Office.Framework.Core.MsoPresetGradientType PresetGradientType)
        {
            m_obj.PresetGradient((Microsoft.Office.Core.MsoGradientStyle)Style, Variant, (Microsoft.Office.Core.MsoPresetGradientType)PresetGradientType);
        }
        
        public Prirevia.Office.Framework.Core.MsoPresetGradientType PresetGradientType
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetGradientType)m_obj.PresetGradientType;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoPresetTexture PresetTexture
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetTexture)m_obj.PresetTexture;
            }
        }
        
        public void PresetTextured(Prirevia.Office.Framework.Core.MsoPresetTexture PresetTexture)
        {
            m_obj.PresetTextured((Microsoft.Office.Core.MsoPresetTexture)PresetTexture);
        }
        
        public void Solid()
        {
            m_obj.Solid();
        }
        
        public string TextureName
        {
            get
            {
                return m_obj.TextureName;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTextureType TextureType
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTextureType)m_obj.TextureType;
            }
        }
        
        /// <summary>
        /// Read and written straight through to the COM object, with no clamping or validation in
        /// this wrapper.
        /// </summary>
        public float Transparency
        {
            get
            {
                return m_obj.Transparency;
            }
            set
            {
                m_obj.Transparency = value;
            }
        }
        
        public void TwoColorGradient(Prirevia.Office.Framework.Core.MsoGradientStyle Style, int Variant)
        {
            m_obj.TwoColorGradient((Microsoft.Office.Core.MsoGradientStyle)Style, Variant);
        }
        
        public Prirevia.Office.Framework.Core.MsoFillType Type
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoFillType)m_obj.Type;
            }
        }
        
        /// <summary>
        /// The file path string goes to the COM call as is; no existence or format check is made
        /// here.
        /// </summary>
        public void UserPicture(string PictureFile)
        {
            m_obj.UserPicture(PictureFile);
        }
        
        public void UserTextured(string TextureFile)
        {
            m_obj.UserTextured(TextureFile);
        }
        
        /// <summary>
        /// Converts by numeric cast in both directions between the framework and interop
        /// MsoTriState.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState Visible
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;
            }
            set
            {
                m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }
}
