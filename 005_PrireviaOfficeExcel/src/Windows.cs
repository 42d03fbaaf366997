/*
 * Wraps the Excel interop Windows collection behind the framework Windows interface, forwarding
 * Count and the arrangement and side-by-side calls to the COM object. Create looks up s_Instances
 * by a WeakKey of the COM collection, the constructor registers each wrapper and the finalizer
 * unregisters it. Items read from the collection, by enumeration or by index, are turned into
 * Window wrappers through Window.Create.
 */
using System;
using System.Collections;
using Prirevia.Office.Framework;

namespace Prirevia.Office.Excel {
    public class Windows : IWrapperObject, Prirevia.Office.Framework.Excel.Windows {
        /// <summary>
        /// Null yields null. Otherwise a registered wrapper for the same key is reused, and a new
        /// one, registered by its constructor, is built only when the lookup misses.
        /// </summary>
        public static Windows Create(Microsoft.Office.Interop.Excel.Windows obj) {
            Windows rc = null;
            if (obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                rc = s_Instances.Find(key);
                if (rc == null) {
                    rc = new Windows(obj, key);
                }
            }
            return rc;
        }
        public static Windows Create(Object obj) {
            if (!(obj is Microsoft.Office.Interop.Excel.Windows)) return obj as Windows;
            return Create(obj as Microsoft.Office.Interop.Excel.Windows);
        } // end Create
        private Windows(Microsoft.Office.Interop.Excel.Windows obj, Prirevia.Office.Wrappers.WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Windows>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Windows() {
            s_Instances.Remove(m_WeakWrapper);
        }
        private static Prirevia.Office.Wrappers.WrapperDictionary<Windows> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Windows>();
        private Microsoft.Office.Interop.Excel.Windows m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Windows> m_WeakWrapper;
        public Object UnderlyingCOMObject { get { return m_obj; } }
        // Accessors for Windows
        public Prirevia.Office.Framework.Excel.Application Application {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }
        // Methods of Windows
        public object Arrange(Prirevia.Office.Framework.Excel.XlArrangeStyle ArrangeStyle, Object ActiveWorkbook, Object SyncHorizontal, Object SyncVertical) {
            // ArrangeStyle is cast to the interop enum by numeric value, and the remaining
            // optional arguments go through unchanged.
            return m_obj.Arrange((Microsoft.Office.Interop.Excel.XlArrangeStyle)ArrangeStyle, ActiveWorkbook, SyncHorizontal, SyncVertical);
        }
        public bool BreakSideBySide() {
            return m_obj.BreakSideBySide();
        }
        public bool CompareSideBySideWith(Object WindowName) {
            return m_obj.CompareSideBySideWith(WindowName);
        }
        public int Count {
            get { return m_obj.Count; }
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }
        public System.Collections.IEnumerator GetEnumerator() {
            // Iterator method: nothing runs until the caller first calls MoveNext. Each COM item
            // then goes to Window.Create(Object), which wraps an interop Window, returns an
            // existing Window wrapper unchanged and yields null for anything else.
            System.Collections.IEnumerator m_enumerator = m_obj.GetEnumerator();
            while (m_enumerator.MoveNext())
                yield return Prirevia.Office.Excel.Window.Create(m_enumerator.Current);
        }
        public void ResetPositionsSideBySide() {
            m_obj.ResetPositionsSideBySide();
        }
        public bool SyncScrollingSideBySide {
            get { return m_obj.SyncScrollingSideBySide; }
            set { m_obj.SyncScrollingSideBySide = value; }
        }
        /// <summary>
        /// Index is forwarded to the COM collection untouched, and the returned item is wrapped
        /// through Window.Create, sharing the registry used by every other Window lookup.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Window this[Object Index] { get { return Prirevia.Office.Excel.Window.Create(m_obj[Index]); } }
    }
}
