// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Global
    {
        global::Microsoft.Office.Interop.Excel.Range ActiveCell { get; }
        global::Microsoft.Office.Interop.Excel.Chart ActiveChart { get; }
        global::Microsoft.Office.Interop.Excel.DialogSheet ActiveDialog { get; }
        global::Microsoft.Office.Interop.Excel.MenuBar ActiveMenuBar { get; }
        string ActivePrinter { get; set; }
        object ActiveSheet { get; }
        global::Microsoft.Office.Interop.Excel.Window ActiveWindow { get; }
        global::Microsoft.Office.Interop.Excel.Workbook ActiveWorkbook { get; }
        global::Microsoft.Office.Interop.Excel.AddIns AddIns { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Core.Assistant Assistant { get; }
        global::Microsoft.Office.Interop.Excel.Range Cells { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Charts { get; }
        global::Microsoft.Office.Interop.Excel.Range Columns { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int DDEAppReturnCode { get; }
        global::Microsoft.Office.Interop.Excel.Sheets DialogSheets { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Excel4IntlMacroSheets { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Excel4MacroSheets { get; }
        global::Microsoft.Office.Interop.Excel.MenuBars MenuBars { get; }
        global::Microsoft.Office.Interop.Excel.Modules Modules { get; }
        global::Microsoft.Office.Interop.Excel.Names Names { get; }
        global::Microsoft.Office.Interop.Excel.Application Parent { get; }
        global::Microsoft.Office.Interop.Excel.Range Rows { get; }
        object Selection { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Sheets { get; }
        global::Microsoft.Office.Interop.Excel.Workbook ThisWorkbook { get; }
        global::Microsoft.Office.Interop.Excel.Toolbars Toolbars { get; }
        global::Microsoft.Office.Interop.Excel.Windows Windows { get; }
        global::Microsoft.Office.Interop.Excel.Workbooks Workbooks { get; }
        global::Microsoft.Office.Interop.Excel.WorksheetFunction WorksheetFunction { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Worksheets { get; }
        object _Evaluate(object Name);
        object _Run2(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void Calculate();
        void DDEExecute(int Channel, string String);
        int DDEInitiate(string App, string Topic);
        void DDEPoke(int Channel, object Item, object Data);
        object DDERequest(int Channel, string Item);
        void DDETerminate(int Channel);
        object Evaluate(object Name);
        object ExecuteExcel4Macro(string String);
        global::Microsoft.Office.Interop.Excel.Menu get_ShortcutMenus(int Index);
        global::Microsoft.Office.Interop.Excel.Range Intersect(global::Microsoft.Office.Interop.Excel.Range p1, global::Microsoft.Office.Interop.Excel.Range p2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void SendKeys(object Keys, object Wait);
        global::Microsoft.Office.Interop.Excel.Range Union(global::Microsoft.Office.Interop.Excel.Range p1, global::Microsoft.Office.Interop.Excel.Range p2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
    }
}
