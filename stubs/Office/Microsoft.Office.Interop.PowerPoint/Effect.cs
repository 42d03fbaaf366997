// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Effect
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.AnimationBehaviors Behaviors { get; }
        string DisplayName { get; }
        global::Microsoft.Office.Interop.PowerPoint.EffectInformation EffectInformation { get; }
        global::Microsoft.Office.Interop.PowerPoint.EffectParameters EffectParameters { get; }
        dynamic EffectType { get; set; }
        dynamic Exit { get; set; }
        int Index { get; }
        int Paragraph { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape Shape { get; set; }
        int TextRangeLength { get; }
        int TextRangeStart { get; }
        global::Microsoft.Office.Interop.PowerPoint.Timing Timing { get; }
        void Delete();
        void MoveAfter(global::Microsoft.Office.Interop.PowerPoint.Effect p1);
        void MoveBefore(global::Microsoft.Office.Interop.PowerPoint.Effect p1);
        void MoveTo(int toPos);
    }
}
