/*
 * Wraps one PowerPoint interop text style level behind the framework interface. Create returns the
 * wrapper already registered in s_Instances for an equal weak key, or builds one whose constructor
 * adds it; the finalizer takes it out again. Font, ParagraphFormat and Application are requested
 * from COM on each read and wrapped through their own Create methods. Parent is handed back as the
 * raw COM object.
 */
namespace Prirevia.Office.PowerPoint
{
    using System.Collections.Generic;
    using Microsoft.Office.Interop.PowerPoint;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public partial class TextStyleLevel : IWrapperObject, Framework.PowerPoint.TextStyleLevel
    {
        //   IWrapperObject
        //
        private Microsoft.Office.Interop.PowerPoint.TextStyleLevel m_obj;
        public object UnderlyingCOMObject { get { return m_obj; } }

        //   IWrapper
        //
        public static TextStyleLevel Create(Microsoft.Office.Interop.PowerPoint.TextStyleLevel obj)
        {
            TextStyleLevel wrapper = null;
            // A null COM object yields a null wrapper and leaves the registry untouched.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new TextStyleLevel(obj, key);
            }

            return wrapper;
        }

        public static TextStyleLevel Create(object obj)
        {
            // Existing TextStyleLevel wrappers pass through the as cast unchanged; other
            // non-interop values, null included, give null.
            if (!(obj is Microsoft.Office.Interop.PowerPoint.TextStyleLevel))
                return obj as TextStyleLevel;

            return Create(obj as Microsoft.Office.Interop.PowerPoint.TextStyleLevel);
        }


        private WeakWrapper<TextStyleLevel> m_WeakWrapper;
        private TextStyleLevel(Microsoft.Office.Interop.PowerPoint.TextStyleLevel obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<TextStyleLevel>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~TextStyleLevel()
        {
            // Removes this wrapper's registry entry on finalization.
            s_Instances.Remove(m_WeakWrapper);
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }

        public Prirevia.Office.Framework.PowerPoint.Font Font
        {
            // A new COM font object is requested on each read and wrapped through Font.Create.
            get { return Prirevia.Office.PowerPoint.Font.Create(m_obj.Font); }
        }

        public Prirevia.Office.Framework.PowerPoint.ParagraphFormat ParagraphFormat
        {
            get { return Prirevia.Office.PowerPoint.ParagraphFormat.Create(m_obj.ParagraphFormat); }
        }

        public object Parent
        {
            // Raw COM parent, not wrapped.
            get { return m_obj.Parent; }
        }

    }

}
