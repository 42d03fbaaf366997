// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Scenario
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Range ChangingCells { get; }
        string Comment { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Hidden { get; set; }
        int Index { get; }
        bool Locked { get; set; }
        string Name { get; set; }
        object ChangeScenario(object ChangingCells, object Values);
        object Delete();
        object get_Values(object Index);
        object Show();
    }
}
