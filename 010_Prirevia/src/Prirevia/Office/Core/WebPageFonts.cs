/*
 * Wraps the COM collection of web page fonts behind the framework's WebPageFonts interface. Create
 * reuses a wrapper from the shared s_Instances table or builds one, which the constructor
 * registers and the finalizer removes. Fonts leave the collection only as WebPageFont wrappers,
 * made by WebPageFont.Create, both from the indexer and from enumeration.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Core
{
    
    public class WebPageFonts : IWrapperObject, Prirevia.Office.Framework.Core.WebPageFonts
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.WebPageFonts> s_Instances = 
                                new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.WebPageFonts>();
        
        
        /// <summary>
        /// A null COM collection gives null. Otherwise the wrapper Find returns is reused, and one
        /// is built only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Core.WebPageFonts Create(Microsoft.Office.Core.WebPageFonts obj)
        {
            Prirevia.Office.Core.WebPageFonts wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.WebPageFonts(obj, key);
            }
            return wrapper;
        }
        public static Prirevia.Office.Core.WebPageFonts Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.WebPageFonts))
                return obj as Prirevia.Office.Core.WebPageFonts;
            return Create(obj as Microsoft.Office.Core.WebPageFonts);
        }
        private Microsoft.Office.Core.WebPageFonts m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.WebPageFonts> m_WeakWrapper;

        /// <summary>
        /// Holds the list from the latest GetEnumerator call. Each call replaces it, but an
        /// enumerator already handed out keeps walking its own list.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.WebPageFont> m_Enumerable;

        private WebPageFonts(Microsoft.Office.Core.WebPageFonts obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.WebPageFonts>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~WebPageFonts()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public object Application
        {
            get { return m_obj.Application; }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// Builds a snapshot by wrapping every COM font at call time, so later changes to the
        /// collection are not seen by an enumerator already in use. An empty collection yields an
        /// empty list.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Framework.Core.WebPageFont>();
            foreach (Microsoft.Office.Core.WebPageFont lpc in m_obj)
            {
                m_Enumerable.Add(WebPageFont.Create(lpc));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// The character set is cast to the interop enum by numeric value before indexing, and the
        /// COM result is wrapped through WebPageFont.Create.
        /// </summary>
        public Prirevia.Office.Framework.Core.WebPageFont this[MsoCharacterSet Index]
        {
            get { return WebPageFont.Create(m_obj[(Microsoft.Office.Core.MsoCharacterSet)Index]); }
        }
    }
}
