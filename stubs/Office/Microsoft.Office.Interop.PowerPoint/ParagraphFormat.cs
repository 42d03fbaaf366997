// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ParagraphFormat
    {
        global::Microsoft.Office.Interop.PowerPoint.PpParagraphAlignment Alignment { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpBaselineAlignment BaseLineAlignment { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.BulletFormat Bullet { get; }
        global::Microsoft.Office.Core.MsoTriState FarEastLineBreakControl { get; set; }
        global::Microsoft.Office.Core.MsoTriState HangingPunctuation { get; set; }
        global::Microsoft.Office.Core.MsoTriState LineRuleAfter { get; set; }
        global::Microsoft.Office.Core.MsoTriState LineRuleBefore { get; set; }
        global::Microsoft.Office.Core.MsoTriState LineRuleWithin { get; set; }
        object Parent { get; }
        float SpaceAfter { get; set; }
        float SpaceBefore { get; set; }
        float SpaceWithin { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpDirection TextDirection { get; set; }
        global::Microsoft.Office.Core.MsoTriState WordWrap { get; set; }
    }
}
