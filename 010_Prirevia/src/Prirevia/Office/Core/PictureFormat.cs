/*
 * Wraps a COM PictureFormat object behind the framework's PictureFormat interface, forwarding each
 * property and method directly to the held COM reference. The static Create methods return a
 * wrapper already registered for the COM object's weak key, or otherwise construct one that
 * registers itself; the finalizer removes that entry. Enum-typed properties convert between the
 * framework and interop enum types by casting. Crop, brightness, contrast and color values pass
 * through without range checks or conversion.
 */
using System.Collections.Generic;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class PictureFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.PictureFormat
    {
        /// <summary>
        /// This is the COM object behind every member, assigned only in the constructor.
        /// </summary>
        private Microsoft.Office.Core.PictureFormat m_obj;
        /// <summary>
        /// It is kept so the finalizer removes the same registry entry the constructor added.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<PictureFormat> m_WeakWrapper;


        /// <summary />
        public static PictureFormat Create(Microsoft.Office.Core.PictureFormat obj)
        {
            PictureFormat result = null;
            // A null COM argument gives a null wrapper.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // On this reuse path a registered wrapper for the key is returned and no new one
                // is built.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new PictureFormat(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static PictureFormat Create(object obj)
        {
            // Non-COM arguments, null included, fall through to a cast: an existing PictureFormat
            // wrapper comes back unchanged and anything else yields null.
            if (!(obj is Microsoft.Office.Core.PictureFormat))
            {
                return obj as PictureFormat;
            }
            return Create(obj as Microsoft.Office.Core.PictureFormat);
        }


        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private PictureFormat(Microsoft.Office.Core.PictureFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PictureFormat>(key, this);
            // Registration happens inside the constructor after m_obj is set, so every instance
            // built through Create is in the registry.
            s_Instances.Add(m_WeakWrapper);
        }

        ~PictureFormat()
        {
            // The finalizer undoes the constructor's registration using the stored WeakWrapper.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary />
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Application
        /// </summary>
        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        /// <summary>
        /// Brightness
        /// </summary>
        public float Brightness
        {
            get
            {
                return m_obj.Brightness;
            }
            set
            {
                // The value is forwarded as is with no clamping here. Any range rule for
                // brightness is left to the COM object, and Contrast behaves the same way.
                m_obj.Brightness = value;
            }
        }

        /// <summary>
        /// ColorType
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoPictureColorType ColorType
        {
            get
            {
                // The enum cast keeps the numeric value, so the framework and interop color-type
                // enums must use the same number for each member. The setter below relies on the
                // same match.
                return (Prirevia.Office.Framework.Core.MsoPictureColorType)m_obj.ColorType;
            }
            set
            {
                m_obj.ColorType = (Microsoft.Office.Core.MsoPictureColorType)value;
            }
        }

        /// <summary>
        /// Contrast
        /// </summary>
        public float Contrast
        {
            get
            {
                return m_obj.Contrast;
            }
            set
            {
                m_obj.Contrast = value;
            }
        }

        /// <summary>
        /// Creator
        /// </summary>
        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// CropBottom
        /// </summary>
        public float CropBottom
        {
            get
            {
                return m_obj.CropBottom;
            }
            set
            {
                // Crop values are forwarded without validation, and the four crop setters all
                // behave alike.
                m_obj.CropBottom = value;
            }
        }

        /// <summary>
        /// CropLeft
        /// </summary>
        public float CropLeft
        {
            get
            {
                return m_obj.CropLeft;
            }
            set
            {
                m_obj.CropLeft = value;
            }
        }

        /// <summary>
        /// CropRight
        /// </summary>
        public float CropRight
        {
            get
            {
                return m_obj.CropRight;
            }
            set
            {
                m_obj.CropRight = value;
            }
        }

        /// <summary>
        /// CropTop
        /// </summary>
        public float CropTop
        {
            get
            {
                return m_obj.CropTop;
            }
            set
            {
                m_obj.CropTop = value;
            }
        }

        /// <summary>
        /// Picture.IncrementBrightness()
        /// </summary>
        public void IncrementBrightness(float Increment)
        {
            // Increment is passed through unchanged. The wrapper keeps no copy of brightness, so
            // reading Brightness afterwards goes back to the COM object.
            m_obj.IncrementBrightness(Increment);
        }

        /// <summary>
        /// Picture.IncrementContrast()
        /// </summary>
        public void IncrementContrast(float Increment)
        {
            m_obj.IncrementContrast(Increment);
        }

        /// <summary>
        /// Parent
        /// </summary>
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// PictureFormat.TransparencyColor returns or sets the color within a GIF that is transparent when the GIF is displayed within a document.
        /// </summary>
        public int TransparencyColor
        {
            get
            {
                // The color is an int passed both ways with no conversion of its encoding.
                return m_obj.TransparencyColor;
            }
            set
            {
                m_obj.TransparencyColor = value;
            }
        }

        /// <summary>
        /// PictureFormat.TransparentBackground indicates whether the GIF is transparent when displayed in a document.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState TransparentBackground
        {
            get
            {
                // Tri-state values are cast by number in both directions, so a framework value
                // with no interop counterpart still reaches COM as its raw number.
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.TransparentBackground;
            }
            set
            {
                m_obj.TransparentBackground = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        /// <summary>
        /// This static registry is shared by every PictureFormat wrapper.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<PictureFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PictureFormat>();
    }
}
