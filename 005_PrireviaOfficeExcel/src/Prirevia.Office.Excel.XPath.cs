/*
 * Wraps an Excel interop XPath object behind the framework's XPath interface, and reuses wrappers
 * through a shared weak-keyed registry. Create builds a WeakKey from the COM object, looks it up
 * in the static dictionary, and constructs a new wrapper only when none is found. The constructor
 * registers the wrapper and the finalizer removes it. Members forward to the COM object, and
 * returned Application and XmlMap objects are wrapped through their own Create factories.
 */
namespace Prirevia.Office.Excel
{
    public class XPath : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.XPath
    {
        private Microsoft.Office.Interop.Excel.XPath m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<XPath> m_WeakWrapper;

        /// <summary>
        /// A null COM object yields null without touching the registry.
        /// </summary>
        public static XPath Create(Microsoft.Office.Interop.Excel.XPath obj)
        {
            XPath w = null;

            if( obj != null )
            {
                Prirevia.Office.Wrappers.WeakKey k = new Prirevia.Office.Wrappers.WeakKey(obj);

                w = s_Instances.Find(k);

                if( w == null )
                {
                    w = new XPath(obj, k); 
                }
            }

            return w;
        }

        /// <summary>
        /// A raw interop XPath goes through the lookup path. Any other value is returned only if it
        /// already is this wrapper; otherwise the as cast gives null.
        /// </summary>
        public static XPath Create(object obj)
        {
            if( obj is Microsoft.Office.Interop.Excel.XPath ) 
            { 
                return Create(obj as Microsoft.Office.Interop.Excel.XPath); 
            }

            return obj as XPath;
        }

        /// <summary>
        /// Every Create call shares this registry. Entries are added only in the private
        /// constructor and removed in the finalizer, so wrappers built any other way would not be
        /// found again.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<XPath> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<XPath>();

        private XPath(Microsoft.Office.Interop.Excel.XPath obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<XPath>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops this wrapper's registry entry once it is collected, so a later Create for the same
        /// COM object builds a fresh wrapper.
        /// </summary>
        ~XPath()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(this.m_obj.Application);
            }
        }

        public void Clear()
        {
            this.m_obj.Clear();
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                // The COM value is cast straight to the framework enum without a range check.
                return (Prirevia.Office.Framework.Excel.XlCreator)this.m_obj.Creator;
            }
        }

        public Prirevia.Office.Framework.Excel.XmlMap Map
        {
            get
            {
                return Prirevia.Office.Excel.XmlMap.Create(this.m_obj.Map);
            }
        }

        public bool Repeating
        {
            get
            {
                return this.m_obj.Repeating;
            }
        }

        public void SetValue(Prirevia.Office.Framework.Excel.XmlMap Map, string XPath, object SelectionNamespace, object Repeating)
        {
            // Passes the caller's map back as its interop XmlMap through an as cast, so a map not
            // backed by one arrives as null. A null Map throws NullReferenceException.
            this.m_obj.SetValue(Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap, XPath, SelectionNamespace, Repeating);
        }

        public string Value
        {
            get
            {
                return this.m_obj.Value;
            }
        }

        public string _Default
        {
            get
            {
                return this.m_obj._Default;
            }
        }
    }
}
