// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface _CommandBars
    {
        global::Microsoft.Office.Core.CommandBar Add(object Name, object Position, object MenuBar, object Temporary);
        global::Microsoft.Office.Core.CommandBar AddEx(object TbidOrName, object Position, object MenuBar, object Temporary, object TbtrProtection);
        global::Microsoft.Office.Core.CommandBarControl FindControl(object Type, object Id, object Tag, object Visible);
        global::Microsoft.Office.Core.CommandBarControls FindControls(object Type, object Id, object Tag, object Visible);
    }
}
