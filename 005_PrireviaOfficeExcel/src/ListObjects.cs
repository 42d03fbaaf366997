/*
 * Wraps Excel's collection of tables behind the Framework ListObjects interface, reusing the
 * registry-backed Create pattern so each COM collection is looked up by WeakKey before a wrapper
 * is built. Add is the one member that converts its arguments. Range wrappers among them are
 * swapped for their COM ranges, Framework enums are cast to Excel's, and the new table is wrapped
 * by ListObject.Create. The indexer and GetEnumerator likewise hand out ListObject wrappers, the
 * latter from a list filled at call time.
 */
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Excel
{
    public class ListObjects : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ListObjects
    {
        private Microsoft.Office.Interop.Excel.ListObjects m_obj;
        private static Prirevia.Office.Wrappers.WrapperDictionary<ListObjects> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ListObjects>();
        private Prirevia.Office.Wrappers.WeakWrapper<ListObjects> m_WeakWrapper;
        /// <summary>
        /// Last snapshot from GetEnumerator, replaced by a new list on every call.
        /// </summary>
        private List<ListObject> m_Enumerable;
        /// <summary>
        /// Null in, null out. Otherwise the registry is checked for the key, and a wrapper is
        /// constructed only on a miss.
        /// </summary>
        public static ListObjects Create(Microsoft.Office.Interop.Excel.ListObjects obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                ListObjects value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new ListObjects(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Routes interop collections to the typed factory, returns ListObjects wrappers unchanged,
        /// and maps anything else, null included, to null.
        /// </summary>
        public static ListObjects Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.ListObjects)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.ListObjects);
            }
            else
            {
                return obj as ListObjects;
            }
        }

        private ListObjects(Microsoft.Office.Interop.Excel.ListObjects obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ListObjects>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ListObjects()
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
        /// Source, LinkSource and Destination may each be a Framework Range wrapper or any other
        /// value; the three are converted independently.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ListObject Add(Prirevia.Office.Framework.Excel.XlListObjectSourceType SourceType, object Source, object LinkSource, Prirevia.Office.Framework.Excel.XlYesNoGuess XlListObjectHasHeaders, object Destination)
        {
            object obj0 = Source;
            object obj1 = LinkSource;
            object obj2 = Destination;

            // A wrapped Range is replaced by its underlying COM object so Excel receives its own
            // range type. For example, a Range wrapper as Destination becomes the interop range,
            // while a string or null is passed on unchanged.
            if (obj0 is Prirevia.Office.Framework.Excel.Range)
            {
                obj0 = (obj0 as Prirevia.Office.Framework.Excel.Range).UnderlyingCOMObject;
            }

            if (obj1 is Prirevia.Office.Framework.Excel.Range)
            {
                obj1 = (obj1 as Prirevia.Office.Framework.Excel.Range).UnderlyingCOMObject;
            }

            if (obj2 is Prirevia.Office.Framework.Excel.Range)
            {
                obj2 = (obj2 as Prirevia.Office.Framework.Excel.Range).UnderlyingCOMObject;
            }

            // Both enums are cast by numeric value, and Excel's new table is wrapped through
            // ListObject.Create before being returned.
            return Prirevia.Office.Excel.ListObject.Create(m_obj.Add((Microsoft.Office.Interop.Excel.XlListObjectSourceType)SourceType, obj0, obj1, (Microsoft.Office.Interop.Excel.XlYesNoGuess)XlListObjectHasHeaders, obj2));
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        /// <summary>
        /// Builds a full list of wrappers before returning, so the enumerator reflects the tables
        /// present at this call, not ones added or deleted later.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<ListObject>();
            foreach (Microsoft.Office.Interop.Excel.ListObject obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Excel.ListObject.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// Index goes to Excel unchanged; the table it returns is wrapped through
        /// ListObject.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ListObject this[object Index]
        {
            get
            {
                return Prirevia.Office.Excel.ListObject.Create(m_obj[Index]);
            }
        }
    }
}
