/*
 * Wraps a COM fill-format object behind the framework's FillFormat interface and forwards every
 * property and method to the wrapped object in m_obj. Instances come only from Create. Create keys
 * the COM object with a WeakKey and asks the shared static s_Instances registry for a wrapper
 * already made for that key. It constructs and registers a new wrapper only when the lookup
 * returns null, and the finalizer removes that registration again. Enum values cross between the
 * framework and COM enum types by numeric cast, and the color members wrap or unwrap ColorFormat
 * objects.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class FillFormat : IWrapperObject, Prirevia.Office.Framework.Core.FillFormat
    {
        /// <summary>
        /// The COM object every member forwards to; it is assigned once in the constructor and
        /// never reassigned.
        /// </summary>
        private Microsoft.Office.Core.FillFormat m_obj;
        /// <summary>
        /// Registry entry for this instance, kept so the finalizer removes exactly the entry the
        /// constructor added.
        /// </summary>
        private WeakWrapper<FillFormat> m_WeakWrapper;

        /// <summary>
        /// A null input gives null. Otherwise a wrapper that s_Instances already holds under the
        /// object's key is reused, so repeated calls with an object the registry recognises return
        /// one wrapper instead of several.
        /// </summary>
        public static FillFormat Create(Microsoft.Office.Core.FillFormat obj)
        {
            FillFormat retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    // The constructor registers the new wrapper itself, so the next Create with
                    // this key can find it.
                    retObj = new FillFormat(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// Accepts an untyped value. A COM fill format goes through the typed Create, an existing
        /// FillFormat wrapper comes back unchanged through the as-cast, and any other value, null
        /// included, yields null.
        /// </summary>
        public static FillFormat Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.FillFormat)
            {
                return (FillFormat.Create((obj as Microsoft.Office.Core.FillFormat)));
            }
            return (obj as FillFormat);
        }

        /// <summary>
        /// Private, so the only caller is Create, which has already built the key for its lookup
        /// and passes it in.
        /// </summary>
        private FillFormat(Microsoft.Office.Core.FillFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FillFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector reclaims this wrapper and drops its registry entry; a
        /// later Create for the same COM object then builds a fresh wrapper.
        /// </summary>
        ~FillFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// The color setters in this class read this member from the wrapper they are given to
        /// recover the raw COM object.
        /// </summary>
        public Object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        public Object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        /// <summary>
        /// The getter wraps the COM color through ColorFormat.Create. The setter unwraps the given
        /// wrapper, so a null value throws NullReferenceException, and the as-cast turns a wrapper
        /// whose underlying object is not a COM ColorFormat into null.
        /// </summary>
        public Prirevia.Office.Framework.Core.ColorFormat BackColor
        {
            get
            {
                return ColorFormat.Create(m_obj.BackColor);
            }
            set
            {
                m_obj.BackColor = value.UnderlyingCOMObject as Microsoft.Office.Core.ColorFormat;
            }
        }

        public void Background()
        {
            m_obj.Background();
        }

        public System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        public Prirevia.Office.Framework.Core.ColorFormat ForeColor
        {
            get
            {
                return ColorFormat.Create(m_obj.ForeColor);
            }
            set
            {
                m_obj.ForeColor = value.UnderlyingCOMObject as Microsoft.Office.Core.ColorFormat;
            }
        }

        /// <summary>
        /// Enum getters like this one cast the COM value to the framework enum by its number, so
        /// the two enums must share their numbering for the result to mean the same thing.
        /// </summary>
        public MsoGradientColorType GradientColorType
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoGradientColorType)m_obj.GradientColorType;
            }
        }

        public System.Single GradientDegree
        {
            get
            {
                return m_obj.GradientDegree;
            }
        }

        public MsoGradientStyle GradientStyle
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoGradientStyle)m_obj.GradientStyle;
            }
        }

        public System.Int32 GradientVariant
        {
            get
            {
                return m_obj.GradientVariant;
            }
        }

        public void OneColorGradient(MsoGradientStyle Style, System.Int32 Variant, System.Single Degree)
        {
            m_obj.OneColorGradient(Style, Variant, Degree);
        }

        public Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        public MsoPatternType Pattern
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPatternType)m_obj.Pattern;
            }
        }

        public void Patterned(MsoPatternType Pattern)
        {
            m_obj.Patterned(Pattern);
        }

        public void PresetGradient(MsoGradientStyle Style, System.Int32 Variant, MsoPresetGradientType PresetGradientType)
        {
            m_obj.PresetGradient(Style, Variant, PresetGradientType);
        }

        public MsoPresetGradientType PresetGradientType
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetGradientType)m_obj.PresetGradientType;
            }
        }

        public MsoPresetTexture PresetTexture
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetTexture)m_obj.PresetTexture;
            }
        }

        public void PresetTextured(MsoPresetTexture PresetTexture)
        {
            m_obj.PresetTextured(PresetTexture);
        }

        public void Solid()
        {
            m_obj.Solid();
        }

        public System.String TextureName
        {
            get
            {
                return m_obj.TextureName;
            }
        }

        public MsoTextureType TextureType
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTextureType)m_obj.TextureType;
            }
        }

        /// <summary>
        /// The single-precision value passes through unchanged in both directions, and no range is
        /// checked here.
        /// </summary>
        public System.Single Transparency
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

        public void TwoColorGradient(MsoGradientStyle Style, System.Int32 Variant)
        {
            m_obj.TwoColorGradient(Style, Variant);
        }

        public MsoFillType Type
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoFillType)m_obj.Type;
            }
        }

        public void UserPicture(System.String PictureFile)
        {
            m_obj.UserPicture(PictureFile);
        }

        public void UserTextured(System.String TextureFile)
        {
            m_obj.UserTextured(TextureFile);
        }

        /// <summary>
        /// MsoTriState is cast by number in both directions; the setter writes the framework value
        /// straight into the COM property.
        /// </summary>
        public MsoTriState Visible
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

        /// <summary>
        /// Shared by all FillFormat wrappers: Create reads it, and the constructor and the
        /// finalizer write it.
        /// </summary>
        private static WrapperDictionary<FillFormat> s_Instances = new WrapperDictionary<FillFormat>();
    }
}
