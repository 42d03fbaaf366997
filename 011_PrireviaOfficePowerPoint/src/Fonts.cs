/*
 * Wraps the PowerPoint interop Fonts collection. Items reached through the indexer or enumeration
 * are wrapped with Font.Create, so they share Font's registry. GetEnumerator copies the whole
 * collection into a list of wrappers at call time, while Count is read live from COM. Like the
 * other wrappers, instances come from Create, which consults s_Instances by a WeakKey; the
 * constructor registers and the finalizer unregisters.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    using System.Collections.Generic;
    
    
    public class Fonts : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Fonts
    {
        
        private global::Microsoft.Office.Interop.PowerPoint.Fonts m_obj;
        
        private WeakWrapper<Fonts> m_WeakWrapper;
        
        private static WrapperDictionary<Fonts> s_Instances = new WrapperDictionary<Fonts>();
        
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call; each call replaces it.
        /// </summary>
        private List<Prirevia.Office.PowerPoint.Font> m_Enumerable;
        
        public static Fonts Create(global::Microsoft.Office.Interop.PowerPoint.Fonts obj)
        {
            Fonts tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new Fonts(obj, tKey);
                }
            }
            return tResult;
        }
        
        public static Fonts Create(object obj)
        {
            Fonts tResult = obj as Fonts;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.Fonts))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.Fonts));
            }
            return null;
        }
        
        private Fonts(global::Microsoft.Office.Interop.PowerPoint.Fonts obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Fonts>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~Fonts()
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
        
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        
        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }
        
        /// <summary>
        /// Walks the whole COM collection eagerly, wrapping each item, then returns an enumerator
        /// over that list. Fonts added or removed afterwards are not seen by it. For example, with
        /// three fonts, three Font.Create calls finish before the first MoveNext. Each element is
        /// cast to the interop Font in the foreach.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            this.m_Enumerable = new List<Font>();
            foreach (Microsoft.Office.Interop.PowerPoint.Font item in m_obj)
            {
                this.m_Enumerable.Add(Prirevia.Office.PowerPoint.Font.Create(item));
            }
            return this.m_Enumerable.GetEnumerator();
        }
        
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        /// <summary>
        /// Both font names are forwarded unchanged to the COM Replace call.
        /// </summary>
        public void Replace(string Original, string Replacement)
        {
            m_obj.Replace(Original, Replacement);
        }
        
        /// <summary>
        /// Index is handed to the COM indexer as an untyped value, and the item found is wrapped
        /// through Font.Create.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Font this[object Index]
        {
            get
            {
                return Prirevia.Office.PowerPoint.Font.Create(m_obj[Index]);
            }
        }
    }
}
