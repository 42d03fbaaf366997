/*
 * Wraps a PowerPoint interop text style behind the framework interface. Create reuses a wrapper
 * registered in s_Instances under a weak key for the same COM object, or builds one whose
 * constructor registers it; the finalizer removes the entry. Levels, Ruler, TextFrame and
 * Application are fetched from COM on each read and wrapped through their own Create methods,
 * while Parent stays raw.
 */
namespace Prirevia.Office.PowerPoint
{
    using System.Collections.Generic;
    using Microsoft.Office.Interop.PowerPoint;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public partial class TextStyle : IWrapperObject, Framework.PowerPoint.TextStyle
    {
        //   IWrapperObject
        //
        private Microsoft.Office.Interop.PowerPoint.TextStyle m_obj;
        public object UnderlyingCOMObject { get { return m_obj; } }

        //   IWrapper
        //
        public static TextStyle Create(Microsoft.Office.Interop.PowerPoint.TextStyle obj)
        {
            TextStyle wrapper = null;
            // A null COM object short-circuits to a null wrapper.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new TextStyle(obj, key);
            }

            return wrapper;
        }

        public static TextStyle Create(object obj)
        {
            // Non-interop input comes back through the as cast: an existing TextStyle wrapper is
            // returned unchanged, anything else gives null.
            if (!(obj is Microsoft.Office.Interop.PowerPoint.TextStyle))
                return obj as TextStyle;

            return Create(obj as Microsoft.Office.Interop.PowerPoint.TextStyle);
        }


        private WeakWrapper<TextStyle> m_WeakWrapper;
        private TextStyle(Microsoft.Office.Interop.PowerPoint.TextStyle obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<TextStyle>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~TextStyle()
        {
            // Drops this wrapper's registry entry when the garbage collector finalizes it.
            s_Instances.Remove(m_WeakWrapper);
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }

        public Prirevia.Office.Framework.PowerPoint.TextStyleLevels Levels
        {
            // Not cached: each read asks COM for the levels and wraps them through
            // TextStyleLevels.Create.
            get { return Prirevia.Office.PowerPoint.TextStyleLevels.Create(m_obj.Levels); }
        }

        public object Parent
        {
            // Raw COM parent, left unwrapped.
            get { return m_obj.Parent; }
        }

        public Prirevia.Office.Framework.PowerPoint.Ruler Ruler
        {
            get { return Prirevia.Office.PowerPoint.Ruler.Create(m_obj.Ruler); }
        }

        public Prirevia.Office.Framework.PowerPoint.TextFrame TextFrame
        {
            get { return Prirevia.Office.PowerPoint.TextFrame.Create(m_obj.TextFrame); }
        }

    }

}
