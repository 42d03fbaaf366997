/*
 * Wraps one Word interop Line object behind C.Line and exposes its position and size as Left, Top,
 * Width and Height ints, plus its LineType, Range and Rectangles. Every property here is
 * read-only. Range and Rectangles return framework wrappers from their own Create factories, and
 * Parent returns the raw COM object. Instances are shared through the static s_Instances table:
 * Create reuses a registered wrapper for the same key, and the finalizer removes the registration.
 */
namespace Prirevia.Office.Word
{
    using Microsoft.Office.Interop.Word;

    using global::System;
    using global::System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework.Word;
    using Prirevia.Office.Wrappers;

    using C = Prirevia.Office.Framework.Word;

    public class Line : IWrapperObject, C.Line
    {
        private Microsoft.Office.Interop.Word.Line m_obj;
        private WeakWrapper<Line> m_WeakWrapper;
        /// <summary>
        /// Static, so all Line wrappers share one registration table.
        /// </summary>
        private static WrapperDictionary<Line> s_Instances = new WrapperDictionary<Line>();

        public static Line Create(Microsoft.Office.Interop.Word.Line obj)
        {
            Line wrapper = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // Returns the existing wrapper when the key is registered. Otherwise the
                // constructor below builds one and adds it.
                wrapper = s_Instances.Find(key);

                if (wrapper == null)
                    wrapper = new Line(obj, key);
            }

            return wrapper;
        }

        public static Line Create(object obj)
        {
            // Null or an unrelated object gives null. A Line wrapper passes through unchanged
            // through the as cast.
            if (!(obj is Microsoft.Office.Interop.Word.Line))
                return obj as Line;

            return Create(obj as Microsoft.Office.Interop.Word.Line);
        }

        private Line(Microsoft.Office.Interop.Word.Line obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Line>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Line()
        {
            // Unregisters on finalization, so a later Create for the same key constructs a fresh
            // wrapper.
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

		public int Creator
        {
			get { return m_obj.Creator; }
		}

		public int Height
        {
			get { return m_obj.Height; }
		}

		public int Left
        {
			get { return m_obj.Left; }
		}

		public Prirevia.Office.Framework.Word.WdLineType LineType
        {
			// A one-way cast that keeps the numeric value; the property has no setter.
			get { return (Prirevia.Office.Framework.Word.WdLineType)m_obj.LineType; }
		}

		public object Parent
        {
			get { return m_obj.Parent; }
		}

		public C.Range Range
        {
			// Fully qualified because Range and Rectangles are also the names of properties in
			// this class.
			get { return Prirevia.Office.Word.Range.Create(m_obj.Range); }
		}

		public C.Rectangles Rectangles
        {
			get { return Prirevia.Office.Word.Rectangles.Create(m_obj.Rectangles); }
		}

		public int Top
        {
			get { return m_obj.Top; }
		}

		public int Width
        {
			get { return m_obj.Width; }
		}


	}
}
