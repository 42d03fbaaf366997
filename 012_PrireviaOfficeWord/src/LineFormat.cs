/*
 * Wraps a Word interop LineFormat object behind C.LineFormat, the drawing settings for a shape's
 * outline. These cover arrowheads at both ends, dash and line style, pattern, colour,
 * transparency, weight and visibility. Most enum properties cast between
 * Prirevia.Office.Framework.Core enums and Microsoft.Office.Core enums in both directions. Colours
 * come back as ColorFormat wrappers through ColorFormat.Create, and numeric properties pass
 * through unchanged. Create shares wrappers through the static s_Instances table, and the
 * finalizer drops each wrapper's registration.
 */
namespace Prirevia.Office.Word
{
    using Microsoft.Office.Interop.Word;

    using global::System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework.Word;
    using Prirevia.Office.Wrappers;

    using C = Prirevia.Office.Framework.Word;

    public class LineFormat : IWrapperObject, C.LineFormat
    {
        private Microsoft.Office.Interop.Word.LineFormat m_obj;
        private WeakWrapper<LineFormat> m_WeakWrapper;
        /// <summary>
        /// Static and shared by every LineFormat wrapper.
        /// </summary>
        private static WrapperDictionary<LineFormat> s_Instances = new WrapperDictionary<LineFormat>();

        public static LineFormat Create(Microsoft.Office.Interop.Word.LineFormat obj)
        {
            LineFormat wrapper = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A hit returns the registered wrapper. A miss constructs one, and the constructor
                // registers it itself.
                wrapper = s_Instances.Find(key);

                if (wrapper == null)
                    wrapper = new LineFormat(obj, key);
            }

            return wrapper;
        }

        public static LineFormat Create(object obj)
        {
            // Routes interop objects to the typed overload. An existing wrapper returns as is, and
            // null or anything else gives null.
            if (!(obj is Microsoft.Office.Interop.Word.LineFormat))
                return obj as LineFormat;

            return Create(obj as Microsoft.Office.Interop.Word.LineFormat);
        }

        private LineFormat(Microsoft.Office.Interop.Word.LineFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<LineFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~LineFormat()
        {
            // Runs at finalization and removes only the entry this wrapper added in its
            // constructor.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

		public C.Application Application
        {
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public C.ColorFormat BackColor
        {
			// Read-only, and each read wraps the COM colour object through ColorFormat.Create.
			// Callers change colour through the returned object, since this class has no setter.
			get { return ColorFormat.Create(m_obj.BackColor); }
		}

		public Prirevia.Office.Framework.Core.MsoArrowheadLength BeginArrowheadLength
        {
			get { return (Prirevia.Office.Framework.Core.MsoArrowheadLength)m_obj.BeginArrowheadLength; }
			// The interop side is the shared Office Core enum, not a Word enum. The cast keeps the
			// number in both directions.
			set { m_obj.BeginArrowheadLength = (Microsoft.Office.Core.MsoArrowheadLength)value; }
		}

		public Prirevia.Office.Framework.Core.MsoArrowheadStyle BeginArrowheadStyle
        {
			get { return (Prirevia.Office.Framework.Core.MsoArrowheadStyle)m_obj.BeginArrowheadStyle; }
			// Begin and End arrowhead properties are independent. Setting the Begin side leaves
			// the End side untouched.
			set { m_obj.BeginArrowheadStyle = (Microsoft.Office.Core.MsoArrowheadStyle)value; }
		}

		public Prirevia.Office.Framework.Core.MsoArrowheadWidth BeginArrowheadWidth
        {
			get { return (Prirevia.Office.Framework.Core.MsoArrowheadWidth)m_obj.BeginArrowheadWidth; }
			set { m_obj.BeginArrowheadWidth = (Microsoft.Office.Core.MsoArrowheadWidth)value; }
		}

		public int Creator
        {
			get { return m_obj.Creator; }
		}

		public Prirevia.Office.Framework.Core.MsoLineDashStyle DashStyle
        {
			get { return (Prirevia.Office.Framework.Core.MsoLineDashStyle)m_obj.DashStyle; }
			// Cast by value, so the framework and Office Core enums must agree on numbers for a
			// value to mean the same style.
			set { m_obj.DashStyle = (Microsoft.Office.Core.MsoLineDashStyle)value; }
		}

		public Prirevia.Office.Framework.Core.MsoArrowheadLength EndArrowheadLength
        {
			get { return (Prirevia.Office.Framework.Core.MsoArrowheadLength)m_obj.EndArrowheadLength; }
			set { m_obj.EndArrowheadLength = (Microsoft.Office.Core.MsoArrowheadLength)value; }
		}

		public Prirevia.Office.Framework.Core.MsoArrowheadStyle EndArrowheadStyle
        {
			get { return (Prirevia.Office.Framework.Core.MsoArrowheadStyle)m_obj.EndArrowheadStyle; }
			set { m_obj.EndArrowheadStyle = (Microsoft.Office.Core.MsoArrowheadStyle)value; }
		}

		public Prirevia.Office.Framework.Core.MsoArrowheadWidth EndArrowheadWidth
        {
			get { return (Prirevia.Office.Framework.Core.MsoArrowheadWidth)m_obj.EndArrowheadWidth; }
			set { m_obj.EndArrowheadWidth = (Microsoft.Office.Core.MsoArrowheadWidth)value; }
		}

		public C.ColorFormat ForeColor
        {
			get { return ColorFormat.Create(m_obj.ForeColor); }
		}

		public Prirevia.Office.Framework.Core.MsoTriState InsetPen
        {
			get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.InsetPen; }
			// The tri-state enum is cast as a number, so any framework value reaches COM as is.
			set { m_obj.InsetPen = (Microsoft.Office.Core.MsoTriState)value; }
		}

		public object Parent
        {
			get { return m_obj.Parent; }
		}

		public Prirevia.Office.Framework.Core.MsoPatternType Pattern
        {
			get { return (Prirevia.Office.Framework.Core.MsoPatternType)m_obj.Pattern; }
			set { m_obj.Pattern = (Microsoft.Office.Core.MsoPatternType)value; }
		}

		public Prirevia.Office.Framework.Core.MsoLineStyle Style
        {
			get { return (Prirevia.Office.Framework.Core.MsoLineStyle)m_obj.Style; }
			set { m_obj.Style = (Microsoft.Office.Core.MsoLineStyle)value; }
		}

		public float Transparency
        {
			get { return m_obj.Transparency; }
			// A float forwarded without conversion. This wrapper checks no range.
			set { m_obj.Transparency = value; }
		}

		public Prirevia.Office.Framework.Core.MsoTriState Visible
        {
			get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible; }
			// Visible is a tri-state rather than a bool. The cast forwards the raw number both
			// ways.
			set { m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value; }
		}

		public float Weight
        {
			get { return m_obj.Weight; }
			// Forwarded unchanged as a float; units and limits are left to COM.
			set { m_obj.Weight = value; }
		}


	}
}
