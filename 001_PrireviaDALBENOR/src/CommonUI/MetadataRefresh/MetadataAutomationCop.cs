/*
 * Implements IMetadataCop with methods whose bodies each throw a System.Exception. An update that
 * consults this cop therefore stops at its first callback, whether that is ComparisonBegin, an
 * element decision or an error report. It keeps no state and returns no answers.
 */
using System;
using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility.Logging;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh
{
    /// <summary>
    /// Every member raises the same exception message. The class is internal, so only code in this
    /// assembly can create it.
    /// </summary>
    class MetadataAutomationCop : IMetadataCop
    {
        public MetadataAddAnswer AddElement(BaseReportElement elem)
        {
	        throw new System.Exception("The method or operation is not implemented.");
        }

        public MetadataDeleteAnswer DeleteElement(BaseReportElement elem)
        {
	        throw new System.Exception("The method or operation is not implemented.");
        }

        public MetadataMoveAnswer MoveElement(BaseReportElement elem)
        {
	        throw new System.Exception("The method or operation is not implemented.");
        }

        public void ComparisonBegin(IUpdateLog log, bool deletes)
        {
	        throw new System.Exception("The method or operation is not implemented.");
        }

        public bool ComparisonComplete(IUpdateLog log)
        {
	        throw new System.Exception("The method or operation is not implemented.");
        }

        public void UpdateBegin(IUpdateLog log)
        {
	        throw new System.Exception("The method or operation is not implemented.");
        }

        public void UpdateComplete(IUpdateLog log)
        {
	        throw new System.Exception("The method or operation is not implemented.");
        }

        public void Error(IUpdateLog log)
        {
	        throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
