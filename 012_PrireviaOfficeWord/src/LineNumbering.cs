/*
 * Wraps a Word interop LineNumbering object behind C.LineNumbering: whether line numbers are
 * active, how often they appear, where they start and restart, and their distance from the text.
 * Every setting reads and writes m_obj directly. RestartMode casts between the framework and
 * interop WdNumberingRule enums. Create finds or builds a wrapper registered in s_Instances, and
 * the finalizer removes the registration.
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

    public class LineNumbering : IWrapperObject, C.LineNumbering
    {
        private Microsoft.Office.Interop.Word.LineNumbering m_obj;
        private WeakWrapper<LineNumbering> m_WeakWrapper;
        /// <summary>
        /// Static and shared across all LineNumbering wrappers.
        /// </summary>
        private static WrapperDictionary<LineNumbering> s_Instances = new WrapperDictionary<LineNumbering>();

        public static LineNumbering Create(Microsoft.Office.Interop.Word.LineNumbering obj)
        {
            LineNumbering wrapper = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // Returns the registered wrapper when found. A miss builds one, and the
                // constructor adds it to the table.
                wrapper = s_Instances.Find(key);

                if (wrapper == null)
                    wrapper = new LineNumbering(obj, key);
            }

            return wrapper;
        }

        public static LineNumbering Create(object obj)
        {
            // Null or an unrelated object returns null. A LineNumbering wrapper comes back
            // unchanged.
            if (!(obj is Microsoft.Office.Interop.Word.LineNumbering))
                return obj as LineNumbering;

            return Create(obj as Microsoft.Office.Interop.Word.LineNumbering);
        }

        private LineNumbering(Microsoft.Office.Interop.Word.LineNumbering obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<LineNumbering>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~LineNumbering()
        {
            // Finalization removes this wrapper's entry so later Create calls build a new one.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

		public int Active
        {
			get { return m_obj.Active; }
			// Typed as int rather than bool, so the raw integer COM reports is passed through
			// unchanged in both directions.
			set { m_obj.Active = value; }
		}

		public C.Application Application
        {
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public int CountBy
        {
			get { return m_obj.CountBy; }
			// Forwarded as an int with no check here, so zero or negative values go straight to
			// COM.
			set { m_obj.CountBy = value; }
		}

		public int Creator
        {
			get { return m_obj.Creator; }
		}

		public float DistanceFromText
        {
			get { return m_obj.DistanceFromText; }
			// A float forwarded without conversion or range checks.
			set { m_obj.DistanceFromText = value; }
		}

		public object Parent
        {
			get { return m_obj.Parent; }
		}

		public Prirevia.Office.Framework.Word.WdNumberingRule RestartMode
        {
			get { return (Prirevia.Office.Framework.Word.WdNumberingRule)m_obj.RestartMode; }
			// Cast both ways by numeric value between the two WdNumberingRule enums.
			set { m_obj.RestartMode = (Microsoft.Office.Interop.Word.WdNumberingRule)value; }
		}

		public int StartingNumber
        {
			get { return m_obj.StartingNumber; }
			// Forwarded unchanged; any validation happens inside COM.
			set { m_obj.StartingNumber = value; }
		}


	}
}
