using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using System;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Wraps one native colour format; one cached wrapper per native object, with members
    /// forwarded.
    /// </summary>
    public class ColorFormat : IWrapperObject, Prirevia.Office.Framework.Excel.ColorFormat
    {
        private Microsoft.Office.Interop.Excel.ColorFormat m_obj;
        /// <summary>
        /// Returns null for null input, otherwise the existing wrapper or a newly registered one.
        /// </summary>
        static public ColorFormat Create( Microsoft.Office.Interop.Excel.ColorFormat obj )
        {
            ColorFormat wrap = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrap = s_Instances.Find(key);
                if (wrap == null)
                {
                    wrap = new ColorFormat(obj, key);
                }
            }
            return wrap;
        }
        /// <summary>
        /// Native colour formats are wrapped, existing wrappers pass through, other values give
        /// null.
        /// </summary>
        static public ColorFormat Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.ColorFormat)) return obj as ColorFormat;
            return Create(obj as Microsoft.Office.Interop.Excel.ColorFormat);
        }

        private WeakWrapper<ColorFormat> m_WeakWrapper;
        /// <summary>
        /// Registers itself, so it must only be reached from Create.
        /// </summary>
        private ColorFormat( Microsoft.Office.Interop.Excel.ColorFormat obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ColorFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters on finalization so a collected wrapper is not reused.
        /// </summary>
        ~ColorFormat()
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
        /// Returns an Application object that represents the creator of the specified object (Microsoft Excel creates Application objects)
        /// </summary>
        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }
        /// <summary>
        /// Returns a 32-bit integer that indicates the application in which this object was created (read-only Integer)
        /// </summary>
        public int	Creator
        {
            get
            {
                // Exposed as a plain integer rather than an enum.
                return m_obj.Creator;
            }
        }
        /// <summary>
        /// Gets or sets an RGB value that specifies the red, green, blue color of the fill or line but does not affect the color of the textured fill (read/write Integer)
        /// </summary>
        public int RGB
        {
            get
            {
                return m_obj.RGB;
            }
            set
            {
                m_obj.RGB = value;
            }
        }
        /// <summary>
        /// Gets or sets the color as an index into the current color scheme.
        /// </summary>
        public int SchemeColor
        {
            get
            {
                return m_obj.SchemeColor;
            }
            set
            {
                m_obj.SchemeColor = value;
            }
        }
        /// <summary>
        /// Gets or sets a Single value representing the brightness of the shape included in the ColorFormat object.
        /// </summary>
        public float TintAndShade
        {
            get
            {
                return m_obj.TintAndShade;
            }
            set
            {
                m_obj.TintAndShade = value;
            }
        }
        /// <summary>
        /// Returns the color type.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoColorType Type
        {
            get
            {
                // Cast by numeric value into the product's core enum, which must match the native
                // numbering.
                return (Prirevia.Office.Framework.Core.MsoColorType)m_obj.Type;
            }
        }

        /// <summary>
        /// Registry shared by all colour format wrappers.
        /// </summary>
        private static WrapperDictionary<ColorFormat> s_Instances = new WrapperDictionary<ColorFormat>();
    }
}
