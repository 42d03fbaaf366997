// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface CalloutFormat
    {
        global::Microsoft.Office.Core.MsoTriState Accent { get; set; }
        global::Microsoft.Office.Core.MsoCalloutAngleType Angle { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState AutoAttach { get; set; }
        global::Microsoft.Office.Core.MsoTriState AutoLength { get; }
        global::Microsoft.Office.Core.MsoTriState Border { get; set; }
        int Creator { get; }
        float Drop { get; }
        global::Microsoft.Office.Core.MsoCalloutDropType DropType { get; }
        float Gap { get; set; }
        float Length { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoCalloutType Type { get; set; }
        void AutomaticLength();
        void CustomDrop(float Drop);
        void CustomLength(float Length);
        void PresetDrop(global::Microsoft.Office.Core.MsoCalloutDropType p1);
    }
}
