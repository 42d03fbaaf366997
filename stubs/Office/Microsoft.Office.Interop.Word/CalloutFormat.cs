// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface CalloutFormat
    {
        dynamic Accent { get; set; }
        dynamic Angle { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        dynamic AutoAttach { get; set; }
        dynamic AutoLength { get; }
        dynamic Border { get; set; }
        int Creator { get; }
        float Drop { get; }
        dynamic DropType { get; }
        float Gap { get; set; }
        float Length { get; }
        object Parent { get; }
        dynamic Type { get; set; }
        void AutomaticLength();
        void CustomDrop(float Drop);
        void CustomLength(float Length);
        void PresetDrop(object DropType);
    }
}
