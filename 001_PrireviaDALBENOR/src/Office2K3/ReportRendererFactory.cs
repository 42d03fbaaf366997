using OActivator=Prirevia.Office.Framework;
using OExcel=Prirevia.Office.Framework.Excel;
using OPowerPoint=Prirevia.Office.Framework.PowerPoint;
using OWord=Prirevia.Office.Framework.Word;
using RendererExcel = Prirevia.DALBENOR.Office2K3.Renderer.Excel;
using RendererPowerPoint = Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint;
using RendererWord = Prirevia.DALBENOR.Office2K3.Renderer.Word;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// Report studio report Renderer factory
    /// </summary>
    public class ReportRendererFactory
    {
        /// <summary>
        /// construct a new factory.
        /// </summary>
        protected ReportRendererFactory()
        {
        }
        
        /// <summary>
        /// Create a report renderer given the office application
        /// </summary>
        /// <param name="application">
        ///     Microsoft Office application. Before calling the method, application should be initialized to connect to 
        ///     the running Microsoft Office instance.
        /// </param>
        /// <returns>
        ///     a report renderder;
        ///     null if application is null or its type is not found
        /// </returns>
        /// <see cref="IReportRenderer"/>
        public static IReportRenderer CreateReportRenderer(object application) {
            // Any other application type, null included, returns null, so callers must check the
            // result before using it.
            if (application is OExcel.Application) {
                return new RendererExcel.ReportRenderer(application);
            }
            else if (application is OPowerPoint.Application) {
                return new RendererPowerPoint.ReportRenderer(application);
            }
            else if (application is OWord.Application) {
                return new RendererWord.ReportRenderer(application);
            }
            else {
                return null;
            }
        }
    }
}
