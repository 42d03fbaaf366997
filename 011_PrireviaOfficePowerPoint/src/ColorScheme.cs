/*
 * Wraps a PowerPoint interop ColorScheme behind the framework ColorScheme interface. Wrappers are
 * cached per WeakKey in the static s_Instances registry. Create checks that registry first and
 * builds a new wrapper only when the lookup finds nothing. The constructor registers each new
 * wrapper and the finalizer removes it, so a lookup can succeed only while an earlier wrapper for
 * that key is still alive. Members forward straight to m_obj, and any PowerPoint object they
 * return is passed through the matching wrapper's Create.
 */
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class ColorScheme : Prirevia.Office.Framework.PowerPoint.ColorScheme, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// A null argument returns null. Otherwise a WeakKey is built from the COM object, and any
        /// wrapper already registered under it is reused before a new one is constructed.
        /// </summary>
        public static ColorScheme Create(Microsoft.Office.Interop.PowerPoint.ColorScheme obj)
        {
            ColorScheme wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new ColorScheme(obj,key);
                }
            }

            return wrapper;
        }
        public static ColorScheme Create(object obj)
        {
            // Accepts loosely typed values coming back from COM. An interop ColorScheme is
            // wrapped, an existing ColorScheme wrapper is returned unchanged, and anything else,
            // such as a string, yields null.
            return (obj is Microsoft.Office.Interop.PowerPoint.ColorScheme) ? Create(obj as Microsoft.Office.Interop.PowerPoint.ColorScheme) : obj as ColorScheme;
        }

        private ColorScheme(Microsoft.Office.Interop.PowerPoint.ColorScheme obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            // The wrapper registers itself here, so the next Create for the same key can find it.
            m_WeakWrapper = new Wrappers.WeakWrapper<ColorScheme>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ColorScheme()
        {
            // Runs when the garbage collector reclaims the wrapper and drops its registry entry,
            // so a later Create for that key builds a fresh wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.ColorScheme m_obj = null;
        Wrappers.WeakWrapper<ColorScheme> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<ColorScheme> s_Instances = new Wrappers.WrapperDictionary<ColorScheme>();
        #region ColorScheme Members

        public Prirevia.Office.Framework.PowerPoint.RGBColor this[Prirevia.Office.Framework.PowerPoint.PpColorSchemeIndex SchemeColor]
        {
            get
            {
                // The framework enum is cast to the interop enum by integer value, so the two
                // enums must keep identical numbering.
                return Prirevia.Office.PowerPoint.RGBColor.Create(m_obj[(Microsoft.Office.Interop.PowerPoint.PpColorSchemeIndex)SchemeColor]);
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

        public void Delete()
        {
            m_obj.Delete();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.Generic.List<Prirevia.Office.PowerPoint.RGBColor> m_Enumerable = null;
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call refills a new list from the COM collection before returning its
            // enumerator. The enumeration is therefore a snapshot, and changes made to the scheme
            // afterwards are not seen by it.
            m_Enumerable = new List<Prirevia.Office.PowerPoint.RGBColor>();
            foreach (object obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.PowerPoint.RGBColor.Create(obj));
            }

            return m_Enumerable.GetEnumerator();
        }

        #endregion
    }
}
