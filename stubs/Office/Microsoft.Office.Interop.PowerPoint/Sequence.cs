// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Sequence : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int Count { get; }
        object Parent { get; }
        /// <summary>
        /// In Office, Level, trigger and Index are optional; this stub requires all five arguments.
        /// </summary>
        global::Microsoft.Office.Interop.PowerPoint.Effect AddEffect(global::Microsoft.Office.Interop.PowerPoint.Shape p1, global::Microsoft.Office.Interop.PowerPoint.MsoAnimEffect p2, global::Microsoft.Office.Interop.PowerPoint.MsoAnimateByLevel p3, global::Microsoft.Office.Interop.PowerPoint.MsoAnimTriggerType p4, int Index);
        /// <summary>
        /// Index is optional in Office; required here.
        /// </summary>
        global::Microsoft.Office.Interop.PowerPoint.Effect Clone(global::Microsoft.Office.Interop.PowerPoint.Effect p1, int Index);
        global::Microsoft.Office.Interop.PowerPoint.Effect ConvertToAfterEffect(global::Microsoft.Office.Interop.PowerPoint.Effect p1, global::Microsoft.Office.Interop.PowerPoint.MsoAnimAfterEffect p2, int DimColor, global::Microsoft.Office.Interop.PowerPoint.PpColorSchemeIndex p4);
        global::Microsoft.Office.Interop.PowerPoint.Effect ConvertToAnimateBackground(global::Microsoft.Office.Interop.PowerPoint.Effect p1, global::Microsoft.Office.Core.MsoTriState p2);
        global::Microsoft.Office.Interop.PowerPoint.Effect ConvertToAnimateInReverse(global::Microsoft.Office.Interop.PowerPoint.Effect p1, global::Microsoft.Office.Core.MsoTriState p2);
        global::Microsoft.Office.Interop.PowerPoint.Effect ConvertToBuildLevel(global::Microsoft.Office.Interop.PowerPoint.Effect p1, global::Microsoft.Office.Interop.PowerPoint.MsoAnimateByLevel p2);
        global::Microsoft.Office.Interop.PowerPoint.Effect ConvertToTextUnitEffect(global::Microsoft.Office.Interop.PowerPoint.Effect p1, global::Microsoft.Office.Interop.PowerPoint.MsoAnimTextUnitEffect p2);
        global::Microsoft.Office.Interop.PowerPoint.Effect FindFirstAnimationFor(global::Microsoft.Office.Interop.PowerPoint.Shape p1);
        global::Microsoft.Office.Interop.PowerPoint.Effect FindFirstAnimationForClick(int click);
        global::Microsoft.Office.Interop.PowerPoint.Effect this[int Index] { get; }
    }
}
