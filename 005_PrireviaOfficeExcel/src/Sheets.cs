/*
 * Wraps an Excel interop Sheets collection behind the framework Sheets interface; its members can
 * be worksheets, chart sheets or dialog sheets. Wrapper identity follows a registry pattern:
 * Create reuses a registered wrapper for the COM object or builds one that registers itself, and
 * the finalizer unregisters it. Most calls that change or print sheets run inside a
 * USCultureSwitcher scope. Members that return sheets convert each COM item to a wrapper of its
 * own kind, either through Application.CastSheetObject or by testing its interop type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using F=Prirevia.Office.Framework.Excel;
using System.Reflection;

namespace Prirevia.Office.Excel
{
    public class Sheets : IWrapperObject, F.Sheets
	{
        #region IWrapperObject Members

        Microsoft.Office.Interop.Excel.Sheets m_obj;
        /// <summary>
        /// Null in gives null out. Otherwise a wrapper already registered under a key made from the
        /// COM object is returned, and only on a miss is a new one built, which adds itself to
        /// s_Instances.
        /// </summary>
        public static Sheets Create(Microsoft
            .Office.Interop.Excel.Sheets obj)
        {
            Sheets ret = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if (ret == null)
                {
                    ret = new Sheets(obj, key);
                }
            }
            return ret;
        }

        /// <summary>
        /// Routes a raw interop Sheets to the typed overload and returns an existing wrapper
        /// unchanged; anything else, null included, becomes null.
        /// </summary>
        public static Sheets Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.Sheets)
                return Create((obj as Microsoft.Office.Interop.Excel.Sheets));
            else
                return obj as Sheets;
        }

        #endregion

        /// <summary>
        /// The entry the constructor puts in s_Instances, kept so the finalizer removes that same
        /// entry.
        /// </summary>
        WeakWrapper<Sheets> m_WeakWrapper;

		private static WrapperDictionary<Sheets> s_Instances =
			new WrapperDictionary<Sheets>();

        private Sheets(Microsoft.Office.Interop.Excel.Sheets obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Sheets>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

		/// <summary>
		/// Once this runs, Create no longer finds a wrapper for the COM object and makes a new one.
		/// </summary>
		~Sheets()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

		/// <summary>
		/// Before and After may be framework Worksheet wrappers, which are unwrapped to their COM
		/// objects; any other value, such as a raw COM sheet or an omitted argument, passes
		/// through. Type is converted only when it is a framework XlSheetType, by numeric value,
		/// and Count is never touched. Example: Add(ws, missing, 2, an F.XlSheetType value) hands
		/// COM the underlying sheet of ws as Before, and the interop enum with the same number as
		/// Type.
		/// </summary>
		public object Add(object Before, object After, object Count, object Type)
		{
			using (new USCultureSwitcher())
			{
				object before;
				object after;
				if (Before is Worksheet)
					before = (Before as Worksheet).UnderlyingCOMObject;
				else
					before = Before;

				if (After is Worksheet)
					after = (After as Worksheet).UnderlyingCOMObject;
				else
					after = After;

				object type;
				if (Type is F.XlSheetType)
					type = (Microsoft.Office.Interop.Excel.XlSheetType)Type;
				else
					type = Type;
				// The result is wrapped according to the kind of sheet that was added.
				return Excel.Application.CastSheetObject(m_obj.Add(before, after, Count, type));
			}
		}
        #region _Sheets Members

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Excel.Application.Create(m_obj.Application); }
        }

        /// <summary>
        /// The COM call runs inside a USCultureSwitcher scope, which is disposed when the block
        /// exits, even if Copy throws; Move, Delete and the print calls follow the same shape.
        /// </summary>
        public void Copy(object Before, object After)
        {
            using (new USCultureSwitcher())
            {
                m_obj.Copy(Before, After);
            }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        public void Delete()
        {
            using (new USCultureSwitcher())
            {
                m_obj.Delete();
            }
        }

        /// <summary>
        /// Range must not be null, because its UnderlyingCOMObject is read directly. That value is
        /// cast with as, so a wrapper whose COM object is not an interop Range reaches
        /// FillAcrossSheets as null.
        /// </summary>
        public void FillAcrossSheets(Prirevia.Office.Framework.Excel.Range Range, Prirevia.Office.Framework.Excel.XlFillWith Type)
        {
            m_obj.FillAcrossSheets(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, (Microsoft.Office.Interop.Excel.XlFillWith)Type);
        }

        /// <summary>
        /// Each COM item goes through CastSheetObject as the caller advances, so the sequence
        /// yields sheet wrappers of the matching kind and reads the collection live.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach(object obj in m_obj)
            {
                yield return Excel.Application.CastSheetObject(obj);
            }
        }

        public Prirevia.Office.Framework.Excel.HPageBreaks HPageBreaks
        {
            get { return Excel.HPageBreaks.Create(m_obj.HPageBreaks); }
        }

        public void Move(object Before, object After)
        {
            using (new USCultureSwitcher())
            {
                m_obj.Move(Before, After);
            }
        }

        /// <summary>
        /// Returned as the raw COM parent with no wrapping, unlike Application.
        /// </summary>
        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            using (new USCultureSwitcher())
            {
                m_obj.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
            }
        }

        public void PrintPreview(object EnableChanges)
        {
            using (new USCultureSwitcher())
            {
                m_obj.PrintPreview(EnableChanges);
            }
        }

        public void Select(object Replace)
        {
            m_obj.Select(Replace);
        }

        public Prirevia.Office.Framework.Excel.VPageBreaks VPageBreaks
        {
            get { return Excel.VPageBreaks.Create(m_obj.VPageBreaks); }
        }

        /// <summary>
        /// Visible is an object on both sides and passes through without conversion.
        /// </summary>
        public object Visible
        {
            get
            {
                return m_obj.Visible;
            }
            set
            {
                m_obj.Visible = value;
            }
        }

        public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            using (new USCultureSwitcher())
            {
                m_obj._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
            }
        }

        #endregion

        #region IPrireviaSpecificSheetsExtensions Members

        /// <summary>
        /// Looks for a sheet whose name equals name exactly, using string ==, which is ordinal and
        /// case-sensitive. With a sheet called Sheet1, Contains("Sheet1") is true and
        /// Contains("sheet1") is false. Worksheets, dialog sheets and charts are checked, and any
        /// other item is skipped. The loop stops at the first match and returns false for an empty
        /// collection.
        /// </summary>
        [PrireviaOfficeExtension]
        public bool Contains(string name)
        {
            using (new USCultureSwitcher())
            {
                foreach (object item in m_obj)
                {
                    if (item is Microsoft.Office.Interop.Excel.Worksheet)
                    {
                        if ((item as Microsoft.Office.Interop.Excel.Worksheet).Name == name)
                            return true;
                    }
                    else if (item is Microsoft.Office.Interop.Excel.DialogSheet)
                    {
                        if ((item as Microsoft.Office.Interop.Excel.DialogSheet).Name == name)
                            return true;
                    }
                    else if (item is Microsoft.Office.Interop.Excel.Chart)
                    {
                        if ((item as Microsoft.Office.Interop.Excel.Chart).Name == name)
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the item once to decide its kind, then indexes again to pass the item to the
        /// matching wrapper's Create. A worksheet, dialog sheet or chart comes back wrapped; an
        /// item of any other type is returned as the raw COM object. Index is forwarded as given,
        /// so a name or a position works as far as the COM indexer allows.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    object item = m_obj[Index];
                    if (item is Microsoft.Office.Interop.Excel.Worksheet)
                        return Worksheet.Create(m_obj[Index]);
                    else if (item is Microsoft.Office.Interop.Excel.DialogSheet)
                        return DialogSheet.Create(m_obj[Index]);
                    else if (item is Microsoft.Office.Interop.Excel.Chart)
                        return Chart.Create(m_obj[Index]);
                    else
                        return item;
                }
            }
        }

        #endregion
    }
}
