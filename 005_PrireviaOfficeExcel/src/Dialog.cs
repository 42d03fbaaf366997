/*
 * Wraps an Excel interop Dialog behind the framework Dialog interface. Create returns the wrapper
 * already present in the static s_Instances registry or constructs and registers a new one, and
 * the finalizer removes the registration. Show passes its thirty arguments to the COM Show call in
 * the same positions and returns the COM result unchanged.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class Dialog : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Dialog
    {
        private Microsoft.Office.Interop.Excel.Dialog m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<Dialog> m_WeakWrapper;

        /// <summary>
        /// A static registry shared by all Dialog wrappers, used by Create, the constructor and the
        /// finalizer.
        /// </summary>
        private static WrapperDictionary<Dialog> s_Instances =
            new WrapperDictionary<Dialog>();

        /// <summary>
        /// Null gives null; otherwise the registry is checked and a wrapper is constructed only on
        /// a miss.
        /// </summary>
        public static Dialog Create(Microsoft.Office.Interop.Excel.Dialog obj)
        {
            Dialog ret = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if(ret == null)
                {
                    ret = new Dialog(obj, key);
                }
            }
            return ret;
        }
        public static Dialog Create(object obj)
        {
            // Non-interop input goes through as, so a Dialog wrapper is returned unchanged and
            // other values give null.
            if(!(obj is Microsoft.Office.Interop.Excel.Dialog))
                return obj as Dialog;
            return Create(obj as Microsoft.Office.Interop.Excel.Dialog);
        }
            
        private Dialog(Microsoft.Office.Interop.Excel.Dialog obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<Dialog>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Dialog()
        {
			// object may be disposed already...
            s_Instances.Remove(m_WeakWrapper);
        }

        public object
                        UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
    
        public
            Prirevia.Office.Framework.Excel.Application
            Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        public
            Prirevia.Office.Framework.Excel.XlCreator
            Creator
        {
            get
            {
                // Cast by underlying number; unknown values keep their number.
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        /// <summary>
        /// This signature declares no default values, so C# callers must pass all thirty arguments.
        /// Each one reaches COM unchanged, Arg1 in position one through Arg30 in position thirty,
        /// and the bool returned by COM is returned as is.
        /// </summary>
        public
            bool
            Show(
            object Arg1,
            object Arg2,
            object Arg3,
            object Arg4,
            object Arg5,
            object Arg6,
            object Arg7,
            object Arg8,
            object Arg9,
            object Arg10,
            object Arg11,
            object Arg12,
            object Arg13,
            object Arg14,
            object Arg15,
            object Arg16,
            object Arg17,
            object Arg18,
            object Arg19,
            object Arg20,
            object Arg21,
            object Arg22,
            object Arg23,
            object Arg24,
            object Arg25,
            object Arg26,
            object Arg27,
            object Arg28,
            object Arg29,
            object Arg30)
        {
            return m_obj.Show(Arg1,
                    Arg2,
                    Arg3,
                    Arg4,
                    Arg5,
                    Arg6,
                    Arg7,
                    Arg8,
                    Arg9,
                    Arg10,
                    Arg11,
                    Arg12,
                    Arg13,
                    Arg14,
                    Arg15,
                    Arg16,
                    Arg17,
                    Arg18,
                    Arg19,
                    Arg20,
                    Arg21,
                    Arg22,
                    Arg23,
                    Arg24,
                    Arg25,
                    Arg26,
                    Arg27,
                    Arg28,
                    Arg29,
                    Arg30);
        }

    }
}
