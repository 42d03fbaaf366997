/*
 * Presents an Excel interop Gridlines object through Framework.Excel.Gridlines. Instances are
 * obtained only through the Create factories, which reuse a wrapper from the static registry when
 * the WeakKey lookup finds one. The constructor registers each new wrapper and the finalizer
 * removes it. Members forward to the interop object, wrapping the Application and Border results
 * and converting Creator by enum value.
 */
namespace Prirevia.Office.Excel
{
    using System.Collections.Generic;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class Gridlines : IWrapperObject, Framework.Excel.Gridlines
    {
        /// <summary>
        /// Null in, null out. Otherwise it returns the wrapper registered for this object's
        /// WeakKey, or creates one that registers itself.
        /// </summary>
        public static Gridlines Create(Microsoft.Office.Interop.Excel.Gridlines obj)
        {
            Gridlines newObj = null;
            if (null != obj)
            {
                WeakKey key = new WeakKey(obj);
                newObj = s_Instances.Find(key);
                if (null == newObj)
                {
                    newObj = new Gridlines(obj, key);
                }
            }

            return newObj;
        }

        /// <summary>
        /// Input that is not an interop Gridlines comes back as itself if it is already a Gridlines
        /// wrapper, and as null otherwise.
        /// </summary>
        public static Gridlines Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Gridlines))
            {
                return obj as Gridlines;
            }
            return Gridlines.Create(obj as Microsoft.Office.Interop.Excel.Gridlines);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        private Microsoft.Office.Interop.Excel.Gridlines m_obj;

        private Gridlines(Microsoft.Office.Interop.Excel.Gridlines obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Gridlines>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Gridlines()
        {
            // Removes the entry that the constructor added to s_Instances.
            s_Instances.Remove(m_WeakWrapper);
        }

        private static WrapperDictionary<Gridlines> s_Instances = new WrapperDictionary<Gridlines>();
        private WeakWrapper<Gridlines> m_WeakWrapper;
        public Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public Framework.Excel.Border Border
        {
            get
            {
                // Border is wrapped through Border.Create on every read rather than cached.
                return Prirevia.Office.Excel.Border.Create(m_obj.Border);
            }
        }
        public Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        /// <summary>
        /// Delete and Select return whatever the interop call returns, without conversion.
        /// </summary>
        public object Delete()
        {
            return m_obj.Delete();
        }
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }
        public object Select()
        {
            return m_obj.Select();
        }
    }
}
