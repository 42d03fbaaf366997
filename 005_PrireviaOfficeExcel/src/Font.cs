/*
 * Wraps an Excel interop font so callers work with it through the framework Font interface.
 * Wrappers are made only through the static Create methods. These look in the shared s_Instances
 * dictionary under a key built from the COM object, and reuse any wrapper found there; otherwise
 * they build a new one, which registers itself. Each font property reads or writes the COM object
 * inside a USCultureSwitcher scope. Most values stay typed as object, so whatever Excel returns
 * reaches the caller unchanged. The finalizer removes the wrapper's entry from the dictionary.
 */
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Excel;

using Microsoft.Office.Interop.Excel;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Holds one interop font in m_obj and its registration handle in m_WeakWrapper. Both are set
    /// only by the private constructor, so every instance comes from Create.
    /// </summary>
    public class Font : IWrapperObject, Prirevia.Office.Framework.Excel.Font
    {
        /// <summary>
        /// Returns null for a null argument and never throws on it. Otherwise a WeakKey is built
        /// from the COM object and looked up. A hit returns the registered wrapper, so two Create
        /// calls for the same object give the same Font while that entry exists. A miss constructs
        /// a new wrapper, and the constructor adds it to s_Instances.
        /// </summary>
        public static Font Create(Microsoft.Office.Interop.Excel.Font obj)
        {
            var result = default(Font);
            if (obj != null)
            {
                var key = new Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null)
                {
                    result = new Font(obj, key);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Takes three cases. An interop Font goes to the typed overload. A Font wrapper passes
        /// back as it is. Anything else, such as a string or null, gives null through the `as`
        /// cast.
        /// </summary>
        public static Font Create(object obj)
        {
            return (obj is Microsoft.Office.Interop.Excel.Font) ? Create(obj as Microsoft.Office.Interop.Excel.Font) : obj as Font;
        }

        /// <summary>
        /// Registration happens here, so the new wrapper is in s_Instances before Create returns
        /// it. A second Create for the same COM object then finds this instance.
        /// </summary>
        private Font(Microsoft.Office.Interop.Excel.Font obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Font>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Removes this wrapper's entry when the garbage collector finalizes it. A later Create for
        /// the same COM object then builds a fresh wrapper.
        /// </summary>
        ~Font()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public object Background
        {
            // The COM call sits inside the using block, so the switcher is disposed as soon as the
            // get or set finishes, even if Excel throws.
            get { using (new USCultureSwitcher()) { return m_obj.Background; } }
            set { using (new USCultureSwitcher()) { m_obj.Background = value; } }
        }

        public object Bold
        {
            get { using (new USCultureSwitcher()) { return m_obj.Bold; } }
            set { using (new USCultureSwitcher()) { m_obj.Bold = value; } }
        }

        public object Color
        {
            get { using (new USCultureSwitcher()) { return m_obj.Color; } }
            set { using (new USCultureSwitcher()) { m_obj.Color = value; } }
        }

        public object ColorIndex
        {
            get { using (new USCultureSwitcher()) { return m_obj.ColorIndex; } }
            set { using (new USCultureSwitcher()) { m_obj.ColorIndex = value; } }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            // Converts the interop enum to the framework enum by plain cast, which keeps the
            // numeric value. The two enums must share their values for the result to mean the
            // same.
            get { using (new USCultureSwitcher()) { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; } }
        }

        public object FontStyle
        {
            get { using (new USCultureSwitcher()) { return m_obj.FontStyle; } }
            set { using (new USCultureSwitcher()) { m_obj.FontStyle = value; } }
        }

        public object Italic
        {
            get { using (new USCultureSwitcher()) { return m_obj.Italic; } }
            set { using (new USCultureSwitcher()) { m_obj.Italic = value; } }
        }

        public object Name
        {
            get { using (new USCultureSwitcher()) { return m_obj.Name; } }
            set { using (new USCultureSwitcher()) { m_obj.Name = value; } }
        }

        public object OutlineFont
        {
            get { using (new USCultureSwitcher()) { return m_obj.OutlineFont; } }
            set { using (new USCultureSwitcher()) { m_obj.OutlineFont = value; } }
        }

        public object Shadow
        {
            get { using (new USCultureSwitcher()) { return m_obj.Shadow; } }
            set { using (new USCultureSwitcher()) { m_obj.Shadow = value; } }
        }

        public object Size
        {
            get { using (new USCultureSwitcher()) { return m_obj.Size; } }
            set { using (new USCultureSwitcher()) { m_obj.Size = value; } }
        }

        public object Strikethrough
        {
            get { using (new USCultureSwitcher()) { return m_obj.Strikethrough; } }
            set { using (new USCultureSwitcher()) { m_obj.Strikethrough = value; } }
        }

        public object Subscript
        {
            get { using (new USCultureSwitcher()) { return m_obj.Subscript; } }
            set { using (new USCultureSwitcher()) { m_obj.Subscript = value; } }
        }

        public object Superscript
        {
            get { using (new USCultureSwitcher()) { return m_obj.Superscript; } }
            set { using (new USCultureSwitcher()) { m_obj.Superscript = value; } }
        }

        public object Underline
        {
            get { using (new USCultureSwitcher()) { return m_obj.Underline; } }
            set { using (new USCultureSwitcher()) { m_obj.Underline = value; } }
        }

        /// <summary>
        /// The COM object that every property forwards to; it is never reassigned after
        /// construction.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Font m_obj;
        private Wrappers.WeakWrapper<Font> m_WeakWrapper;
        /// <summary>
        /// Shared by every Font wrapper in the process. Create reads it, and the constructor and
        /// finalizer change it.
        /// </summary>
        private static Wrappers.WrapperDictionary<Font> s_Instances = new Wrappers.WrapperDictionary<Font>();
    }
}
