/*
 * Presents PowerPoint's interop ColorSchemes collection through the framework interface. It uses
 * the same registry pattern as the single-item wrappers: Create reuses a wrapper found under the
 * object's WeakKey, or else constructs one that adds itself to s_Instances. Add, the indexer and
 * enumeration all return their items as ColorScheme wrappers made by ColorScheme.Create, never as
 * raw COM objects.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class ColorSchemes : Prirevia.Office.Framework.PowerPoint.ColorSchemes, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Returns null for null input. Otherwise it reuses the registered wrapper for this COM
        /// object's key, or builds a new one when none is found.
        /// </summary>
        public static ColorSchemes Create(Microsoft.Office.Interop.PowerPoint.ColorSchemes obj)
        {
            ColorSchemes wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new ColorSchemes(obj,key);
                }
            }

            return wrapper;
        }
        public static ColorSchemes Create(object obj)
        {
            // An interop collection is wrapped, an existing ColorSchemes wrapper passes through
            // unchanged, and any other object becomes null.
            return (obj is Microsoft.Office.Interop.PowerPoint.ColorSchemes) ? Create(obj as Microsoft.Office.Interop.PowerPoint.ColorSchemes) : obj as ColorSchemes;
        }

        private ColorSchemes(Microsoft.Office.Interop.PowerPoint.ColorSchemes obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<ColorSchemes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ColorSchemes()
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

        Microsoft.Office.Interop.PowerPoint.ColorSchemes m_obj = null;
        Wrappers.WeakWrapper<ColorSchemes> m_WeakWrapper = null;
        /// <summary>
        /// Shared by every ColorSchemes wrapper in the process, and filled and emptied only by the
        /// constructor and finalizer.
        /// </summary>
        static Wrappers.WrapperDictionary<ColorSchemes> s_Instances = new Wrappers.WrapperDictionary<ColorSchemes>();
        #region ColorSchemes Members

        public Prirevia.Office.Framework.PowerPoint.ColorScheme Add(Prirevia.Office.Framework.PowerPoint.ColorScheme Scheme)
        {
            // Scheme is unwrapped to its COM object before the call. A null Scheme throws before
            // PowerPoint is reached, and a wrapper whose underlying object is not an interop
            // ColorScheme is passed as null by the as cast.
            return Prirevia.Office.PowerPoint.ColorScheme.Create(m_obj.Add(Scheme.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.ColorScheme));
        }

        public Prirevia.Office.Framework.PowerPoint.ColorScheme this[int Index]
        {
            get
            {
                // Index is handed to PowerPoint unchanged, so its accepted range and base are
                // whatever the COM collection defines.
                return Prirevia.Office.PowerPoint.ColorScheme.Create(m_obj[Index]);
            }
        }

        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.Generic.List<Prirevia.Office.PowerPoint.ColorScheme> m_Enumerable = null;
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Rebuilt on every call, so each enumerator walks a list captured at that moment
            // rather than the live collection.
            m_Enumerable = new List<Prirevia.Office.PowerPoint.ColorScheme>();
            foreach (object obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.PowerPoint.ColorScheme.Create(obj));
            }

            return m_Enumerable.GetEnumerator();
        }

        #endregion
    }
}
