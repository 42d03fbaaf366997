// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface CommandBars : global::Microsoft.Office.Core._CommandBars, global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Core.CommandBarControl ActionControl { get; }
        global::Microsoft.Office.Core.CommandBar ActiveMenuBar { get; }
        bool AdaptiveMenus { get; set; }
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool DisableAskAQuestionDropdown { get; set; }
        bool DisableCustomize { get; set; }
        bool DisplayFonts { get; set; }
        bool DisplayKeysInTooltips { get; set; }
        bool DisplayTooltips { get; set; }
        bool LargeButtons { get; set; }
        global::Microsoft.Office.Core.MsoMenuAnimation MenuAnimationStyle { get; set; }
        object Parent { get; }
        int get_IdsString(int ids, out string pbstrName);
        int get_TmcGetName(int tmc, out string pbstrName);
        void ReleaseFocus();
        global::Microsoft.Office.Core.CommandBar this[object Index] { get; }
    }
}
