/*
 * Wraps a Word interop PictureFormat behind the Framework.Word.PictureFormat interface and
 * forwards each property and method to the held COM object. It uses the same lifecycle as the
 * other wrappers: Create looks the COM object up in a static registry and constructs only on a
 * miss, the constructor registers the new wrapper, and the finalizer removes it. Core Office enums
 * are cast to and from the Microsoft.Office.Core types by numeric value.
 */
#pragma warning disable 1634, 1691
using Interop = Microsoft.Office.Interop.Word;
using Core = Prirevia.Office.Framework.Core;

using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
    public class PictureFormat : Framework.IWrapperObject, Framework.Word.PictureFormat
    {
        private Interop.PictureFormat m_obj;
        private WeakWrapper<PictureFormat> m_WeakWrapper;
        /// <summary>
        /// Shared by every PictureFormat wrapper; Create checks it before constructing so that a
        /// COM object found there is not wrapped twice.
        /// </summary>
        private static WrapperDictionary<PictureFormat> s_Instances = new WrapperDictionary<PictureFormat>();

        /// <summary>
        /// A null COM object returns null without touching the registry. Otherwise an existing
        /// wrapper found under the object's WeakKey is reused, and only a miss constructs a new
        /// one.
        /// </summary>
        public static PictureFormat Create(Interop.PictureFormat obj)
        {
            PictureFormat ret_obj = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret_obj = s_Instances.Find(key);

                if (ret_obj == null)
                {
                    ret_obj = new PictureFormat(obj, key);
                }
            }

            return ret_obj;
        }

        /// <summary>
        /// An existing PictureFormat wrapper is returned as is. Any value that is neither an
        /// interop PictureFormat nor a wrapper, including null, returns null.
        /// </summary>
        public static PictureFormat Create(object obj)
        {
            if (!(obj is Interop.PictureFormat))
                return obj as PictureFormat;

            return Create(obj as Interop.PictureFormat);
        }

        private PictureFormat(Interop.PictureFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<PictureFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops this wrapper's registry entry when it is collected, so a later Create builds a new
        /// wrapper for the same COM object.
        /// </summary>
        ~PictureFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public Framework.Word.Application Application
        {
            get
            {
                return (Prirevia.Office.Word.Application.Create(m_obj.Application));
            }
        }

        public float Brightness
        {
            get
            {
                return ((float)m_obj.Brightness);
            }
            set
            {
                m_obj.Brightness = (float)value;
            }
        }

        /// <summary>
        /// Converted to and from Microsoft.Office.Core.MsoPictureColorType by cast, so both enums
        /// must share numeric values.
        /// </summary>
        public Framework.Core.MsoPictureColorType ColorType
        {
            get
            {
                return ((Framework.Core.MsoPictureColorType)m_obj.ColorType);
            }
            set
            {
                m_obj.ColorType = (global::Microsoft.Office.Core.MsoPictureColorType)value;
            }
        }

        public float Contrast
        {
            get
            {
                return ((float)m_obj.Contrast);
            }
            set
            {
                m_obj.Contrast = (float)value;
            }
        }

        public int Creator
        {
            get
            {
                return (m_obj.Creator);
            }
        }

        public float CropBottom
        {
            get
            {
                return ((float)m_obj.CropBottom);
            }
            set
            {
                m_obj.CropBottom = (float)value;
            }
        }

        public float CropLeft
        {
            get
            {
                return ((float)m_obj.CropLeft);
            }
            set
            {
                m_obj.CropLeft = (float)value;
            }
        }

        public float CropRight
        {
            get
            {
                return ((float)m_obj.CropRight);
            }
            set
            {
                m_obj.CropRight = (float)value;
            }
        }

        public float CropTop
        {
            get
            {
                return ((float)m_obj.CropTop);
            }
            set
            {
                m_obj.CropTop = (float)value;
            }
        }

        /// <summary>
        /// The increment goes to Word unchanged; this wrapper does no clamping or range check.
        /// </summary>
        public void IncrementBrightness(float Increment)
        {
            m_obj.IncrementBrightness((float)Increment);
        }

        public void IncrementContrast(float Increment)
        {
            m_obj.IncrementContrast((float)Increment);
        }

        /// <summary>
        /// Returned as the raw COM object with no wrapping.
        /// </summary>
        public object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        public int TransparencyColor
        {
            get
            {
                return (m_obj.TransparencyColor);
            }
            set
            {
                m_obj.TransparencyColor = value;
            }
        }

        /// <summary>
        /// MsoTriState is cast by numeric value in both directions, so the getter and setter behave
        /// the same way as ColorType.
        /// </summary>
        public Framework.Core.MsoTriState TransparentBackground
        {
            get
            {
                return ((Framework.Core.MsoTriState)m_obj.TransparentBackground);
            }
            set
            {
                m_obj.TransparentBackground = (global::Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }
}
#pragma warning restore 1634, 1691
