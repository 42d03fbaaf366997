/*
 * Two code pane views, numbered 0 for procedure and 1 for full module.
 */
namespace Prirevia.Office.Framework.Core
{
    public enum vbext_CodePaneview
    {
        vbext_cv_ProcedureView = 0,
        vbext_cv_FullModuleView = 1,
    }
}
