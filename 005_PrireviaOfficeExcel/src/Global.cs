/*
 * Wraps Excel's Global object, which gives direct access to application-level items such as the
 * active workbook, sheet collections, DDE channels, macro execution and range operations. Child
 * COM objects come back through their wrapper classes' Create methods. ActiveSheet, Selection and
 * most method results stay raw objects because their type varies. Wrappers are reused through the
 * shared s_Instances dictionary keyed on the COM object, and the finalizer removes each entry.
 */
using System;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Excel;

using Microsoft.Office.Interop.Excel;

namespace Prirevia.Office.Excel
{
    public class Global : IWrapperObject, Prirevia.Office.Framework.Excel.Global
    {
        /// <summary>
        /// Gives null for null input. Otherwise it returns the wrapper registered under the
        /// object's WeakKey, building and registering one on a miss.
        /// </summary>
        public static Global Create(Microsoft.Office.Interop.Excel.Global obj)
        {
            var result = default(Global);
            if (obj != null)
            {
                var key = new Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null)
                {
                    result = new Global(obj, key);
                }
            }
            return result;
        }
        
        public static Global Create(object obj)
        {
            // A Global wrapper passed in comes back as it is. Any type other than an interop
            // Global or this wrapper gives null.
            return (obj is Microsoft.Office.Interop.Excel.Global) ? Create(obj as Microsoft.Office.Interop.Excel.Global) : obj as Global;
        }

        private Global(Microsoft.Office.Interop.Excel.Global obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Global>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~Global()
        {
            // Removes the registration when this wrapper is finalized, so a later Create builds a
            // new one.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        private Microsoft.Office.Interop.Excel.Global m_obj;
        private Wrappers.WeakWrapper<Global> m_WeakWrapper;
        private static Wrappers.WrapperDictionary<Global> s_Instances = new Wrappers.WrapperDictionary<Global>();

        public Prirevia.Office.Framework.Excel.Range ActiveCell
        {
            // Each read calls Range.Create on the fresh COM result, so equal wrappers appear only
            // when the dictionary already holds one for that object.
            get { return Range.Create(m_obj.ActiveCell); }
        }

        public Prirevia.Office.Framework.Excel.Chart ActiveChart
        {
            get { return Chart.Create(m_obj.ActiveChart); }
        }

        public Prirevia.Office.Framework.Excel.DialogSheet ActiveDialog
        {
            get { return DialogSheet.Create(m_obj.ActiveDialog); }
        }

        public Prirevia.Office.Framework.Excel.MenuBar ActiveMenuBar
        {
            get { return MenuBar.Create(m_obj.ActiveMenuBar); }
        }

        public string ActivePrinter
        {
            get { return m_obj.ActivePrinter; }
            set { m_obj.ActivePrinter = value; }
        }

        public object ActiveSheet
        {
            // Returned unwrapped because the active sheet can be a worksheet or a chart, and this
            // wrapper has no single type for it.
            get { return m_obj.ActiveSheet; }
        }

        public Prirevia.Office.Framework.Excel.Window ActiveWindow
        {
            get { return Window.Create(m_obj.ActiveWindow); }
        }

        public Prirevia.Office.Framework.Excel.Workbook ActiveWorkbook
        {
            get { return Workbook.Create(m_obj.ActiveWorkbook); }
        }

        public Prirevia.Office.Framework.Excel.AddIns AddIns
        {
            get { return Prirevia.Office.Excel.AddIns.Create(m_obj.AddIns); }
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public Prirevia.Office.Framework.Core.Assistant Assistant
        {
            get { return Prirevia.Office.Core.Assistant.Create(m_obj.Assistant); }
        }

        public void Calculate()
        {
            m_obj.Calculate();
        }

        public Prirevia.Office.Framework.Excel.Range Cells
        {
            get { return Range.Create(m_obj.Cells); }
        }

        public Prirevia.Office.Framework.Excel.Sheets Charts
        {
            get { return Prirevia.Office.Excel.Sheets.Create(m_obj.Charts); }
        }

        public Prirevia.Office.Framework.Excel.Range Columns
        {
            get { return Range.Create(m_obj.Columns); }
        }

        public Prirevia.Office.Framework.Core.CommandBars CommandBars
        {
            get { return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars); }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            // Casts the interop enum numerically. Unlike Font, this read does not run inside a
            // USCultureSwitcher scope.
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        public int DDEAppReturnCode
        {
            get { return m_obj.DDEAppReturnCode; }
        }

        public void DDEExecute(int Channel, string String)
        {
            m_obj.DDEExecute(Channel, String);
        }

        /// <summary>
        /// Returns the channel number that DDEExecute, DDEPoke, DDERequest and DDETerminate take as
        /// Channel. A channel should be opened here first and passed to DDETerminate when done.
        /// </summary>
        public int DDEInitiate(string App, string Topic)
        {
            return m_obj.DDEInitiate(App, Topic);
        }

        public void DDEPoke(int Channel, object Item, object Data)
        {
            m_obj.DDEPoke(Channel, Item, Data);
        }

        public object DDERequest(int Channel, string Item)
        {
            return m_obj.DDERequest(Channel, Item);
        }

        public void DDETerminate(int Channel)
        {
            m_obj.DDETerminate(Channel);
        }

        public Prirevia.Office.Framework.Excel.Sheets DialogSheets
        {
            get { return Prirevia.Office.Excel.Sheets.Create(m_obj.DialogSheets); }
        }

        public object Evaluate(object Name)
        {
            // Passes Name straight to Excel and returns its raw result with no wrapping, whatever
            // its type.
            return m_obj.Evaluate(Name);
        }

        public Prirevia.Office.Framework.Excel.Sheets Excel4IntlMacroSheets
        {
            get { return Prirevia.Office.Excel.Sheets.Create(m_obj.Excel4IntlMacroSheets); }
        }

        public Prirevia.Office.Framework.Excel.Sheets Excel4MacroSheets
        {
            get { return Prirevia.Office.Excel.Sheets.Create(m_obj.Excel4MacroSheets); }
        }

        public object ExecuteExcel4Macro(string String)
        {
            return m_obj.ExecuteExcel4Macro(String);
        }

        public Prirevia.Office.Framework.Excel.Range Intersect(Prirevia.Office.Framework.Excel.Range Arg1, Prirevia.Office.Framework.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Only Arg1 and Arg2 are unwrapped, through UnderlyingCOMObject cast to an interop
            // Range. A null Arg1 or Arg2 throws before Excel is called. A wrapper whose COM object
            // is not an interop Range reaches Excel as null. Arg3 to Arg30 go through as given, so
            // any range passed there must already be the raw COM object rather than a framework
            // wrapper.
            return Range.Create(m_obj.Intersect(Arg1.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Arg2.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
        }

        public Prirevia.Office.Framework.Excel.MenuBars MenuBars
        {
            get { return Prirevia.Office.Excel.MenuBars.Create(m_obj.MenuBars); }
        }

        public Prirevia.Office.Framework.Excel.Modules Modules
        {
            get { return Prirevia.Office.Excel.Modules.Create(m_obj.Modules); }
        }

        public Prirevia.Office.Framework.Excel.Names Names
        {
            get { return Prirevia.Office.Excel.Names.Create(m_obj.Names); }
        }

        public Prirevia.Office.Framework.Excel.Application Parent
        {
            // Goes through the Application wrapper's Create, so the Parent reached here is the
            // same wrapper that Application returns, as long as both find the same registered
            // entry.
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Parent); }
        }

        public Prirevia.Office.Framework.Excel.Range Rows
        {
            get { return Range.Create(m_obj.Rows); }
        }

        public object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Macro and all thirty arguments are forwarded untouched, and Excel's return value
            // comes back raw.
            return m_obj.Run(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);
        }

        public object Selection
        {
            // Left as a raw object because a selection may be a range, a shape or another item.
            get { return m_obj.Selection; }
        }

        public void SendKeys(object Keys, object Wait)
        {
            m_obj.SendKeys(Keys, Wait);
        }

        public Prirevia.Office.Framework.Excel.Sheets Sheets
        {
            get { return Prirevia.Office.Excel.Sheets.Create(m_obj.Sheets); }
        }

        public Prirevia.Office.Framework.Excel.Workbook ThisWorkbook
        {
            get { return Workbook.Create(m_obj.ThisWorkbook); }
        }

        public Prirevia.Office.Framework.Excel.Toolbars Toolbars
        {
            get { return Prirevia.Office.Excel.Toolbars.Create(m_obj.Toolbars); }
        }

        public Prirevia.Office.Framework.Excel.Range Union(Prirevia.Office.Framework.Excel.Range Arg1, Prirevia.Office.Framework.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // Unwraps Arg1 and Arg2 the same way Intersect does, with the same null behaviour. The
            // other arguments also pass unconverted, so they must be raw COM ranges or values
            // Excel accepts for absent.
            return Range.Create(m_obj.Union(Arg1.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Arg2.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
        }

        public Prirevia.Office.Framework.Excel.Windows Windows
        {
            get { return Prirevia.Office.Excel.Windows.Create(m_obj.Windows); }
        }

        public Prirevia.Office.Framework.Excel.Workbooks Workbooks
        {
            get { return Prirevia.Office.Excel.Workbooks.Create(m_obj.Workbooks); }
        }

        public Prirevia.Office.Framework.Excel.WorksheetFunction WorksheetFunction
        {
            get { return Prirevia.Office.Excel.WorksheetFunction.Create(m_obj.WorksheetFunction); }
        }

        public Prirevia.Office.Framework.Excel.Sheets Worksheets
        {
            get { return Prirevia.Office.Excel.Sheets.Create(m_obj.Worksheets); }
        }

        public object _Evaluate(object Name)
        {
            // Forwards unchanged and returns Excel's raw result, like Evaluate.
            return m_obj._Evaluate(Name);
        }

        public object _Run2(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            return m_obj._Run2(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);
        }

        public Prirevia.Office.Framework.Excel.Menu get_ShortcutMenus(int Index)
        {
            // Exposes the indexed COM property as a method taking the integer Index. The menu
            // Excel returns is wrapped through Menu.Create.
            return Menu.Create(m_obj.get_ShortcutMenus(Index));
        }
    }
}
