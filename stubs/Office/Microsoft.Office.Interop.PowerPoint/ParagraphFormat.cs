// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ParagraphFormat
    {
        dynamic Alignment { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        dynamic BaseLineAlignment { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.BulletFormat Bullet { get; }
        dynamic FarEastLineBreakControl { get; set; }
        dynamic HangingPunctuation { get; set; }
        dynamic LineRuleAfter { get; set; }
        dynamic LineRuleBefore { get; set; }
        dynamic LineRuleWithin { get; set; }
        object Parent { get; }
        float SpaceAfter { get; set; }
        float SpaceBefore { get; set; }
        float SpaceWithin { get; set; }
        dynamic TextDirection { get; set; }
        dynamic WordWrap { get; set; }
    }
}
