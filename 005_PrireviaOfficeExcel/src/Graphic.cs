/*
 * Wraps an Excel interop Graphic behind the Framework.Excel.Graphic interface, so callers work
 * with framework types instead of interop ones. Instances come only from the static Create
 * factories. These look in a static registry keyed by WeakKey and build a new wrapper only when
 * the lookup returns null. The private constructor registers each new wrapper and the finalizer
 * removes it. Every property forwards straight to the held interop object, converting enums by
 * value and wrapping the Application result.
 */
namespace Prirevia.Office.Excel
{
    using System.Collections.Generic;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class Graphic : IWrapperObject, Framework.Excel.Graphic
    {
        /// <summary>
        /// Returns null for a null argument. Otherwise a WeakKey is built from obj and looked up in
        /// s_Instances. A hit is returned as is. On a miss the constructor creates a wrapper and
        /// registers it under that same key, so a later lookup with an equal key can return it.
        /// </summary>
        public static Graphic Create(Microsoft.Office.Interop.Excel.Graphic obj)
        {
            Graphic newObj = null;
            if (null != obj)
            {
                WeakKey key = new WeakKey(obj);
                newObj = s_Instances.Find(key);
                if (null == newObj)
                {
                    newObj = new Graphic(obj, key);
                }
            }

            return newObj;
        }

        /// <summary>
        /// Accepts an untyped value. An interop Graphic goes through the typed overload. Anything
        /// else is returned as a Graphic wrapper if it already is one, and as null otherwise. A
        /// null argument fails the is test and also yields null.
        /// </summary>
        public static Graphic Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Graphic))
            {
                return obj as Graphic;
            }
            return Graphic.Create(obj as Microsoft.Office.Interop.Excel.Graphic);
        }

        /// <summary>
        /// Exposes the wrapped interop object for code that must call Excel directly; nothing is
        /// converted.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// The interop Graphic that every member forwards to; it is set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Graphic m_obj;

        /// <summary>
        /// Private so that wrappers are made only through Create. m_WeakWrapper is built before Add
        /// so the registry entry carries this key and instance, and the finalizer later removes
        /// that same entry.
        /// </summary>
        private Graphic(Microsoft.Office.Interop.Excel.Graphic obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Graphic>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the wrapper is finalized and removes the registry entry the constructor added.
        /// </summary>
        ~Graphic()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Shared by all Graphic wrappers: Create reads it, while the constructor and finalizer
        /// write to it.
        /// </summary>
        private static WrapperDictionary<Graphic> s_Instances = new WrapperDictionary<Graphic>();
        /// <summary>
        /// This wrapper's own registry entry, kept so the finalizer can pass the exact object to
        /// Remove.
        /// </summary>
        private WeakWrapper<Graphic> m_WeakWrapper;
        public Framework.Excel.Application Application
        {
            get
            {
                // Passes the interop Application to the Application wrapper's factory on each read
                // rather than caching a result here.
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public float Brightness
        {
            get
            {
                return m_obj.Brightness;
            }
            set
            {
                m_obj.Brightness = value;
            }
        }
        public Framework.Core.MsoPictureColorType ColorType
        {
            get
            {
                // Enum casts keep the underlying number, so each MsoPictureColorType member must
                // have the same value in the framework enum and the Office enum. The setter relies
                // on the same match in reverse.
                return (Framework.Core.MsoPictureColorType)m_obj.ColorType;
            }
            set
            {
                m_obj.ColorType = (Microsoft.Office.Core.MsoPictureColorType)value;
            }
        }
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
        public Framework.Excel.XlCreator Creator
        {
            get
            {
                // Read-only; the interop XlCreator is converted by its numeric value.
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        public float CropBottom
        {
            // The four crop properties forward float values unchanged. No range check is made
            // here, so any checking is left to the interop object.
            get
            {
                return m_obj.CropBottom;
            }
            set
            {
                m_obj.CropBottom = value;
            }
        }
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
        public string Filename
        {
            get
            {
                return m_obj.Filename;
            }
            set
            {
                m_obj.Filename = value;
            }
        }
        public float Height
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
        public Framework.Core.MsoTriState LockAspectRatio
        {
            get
            {
                // MsoTriState is converted by value in both directions, the same way as ColorType.
                return (Framework.Core.MsoTriState)m_obj.LockAspectRatio;
            }
            set
            {
                m_obj.LockAspectRatio = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        public float Width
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
    }
}
