/*
 * Provides an IMetadataCop that approves every proposed change without asking about single
 * elements. When comparison ends, it shows the user one OK/Cancel summary built from the update
 * log and returns the choice as a bool. The begin and complete hooks for comparison and update do
 * nothing. Errors are logged and then raised as an exception that carries the log's error text.
 */
using System;
using System.Text;
using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility.Logging;

using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh
{
    class MetadataDefaultCop : IMetadataCop
    {
        #region public methods

        /// <summary>
        /// Every add, delete and move is approved whatever the element, so the log collects the
        /// full set of differences.
        /// </summary>
        public MetadataAddAnswer AddElement(BaseReportElement elem)
        {
            return MetadataAddAnswer.ADD;
        }
        public MetadataDeleteAnswer DeleteElement(BaseReportElement elem)
        {
            return MetadataDeleteAnswer.REMOVE;
        }
        public MetadataMoveAnswer MoveElement(BaseReportElement elem)
        {
            return MetadataMoveAnswer.MOVE;
        }

        public void ComparisonBegin(IUpdateLog log, bool deletes)
        {
        }

        public bool ComparisonComplete(IUpdateLog log)
        {
            var msg = new StringBuilder();

            // With NOCHANGE the message stays empty, but the log line and the dialog below still
            // run, so the user sees an empty box.
            if (log.Result != UpdateResult.NOCHANGE )
            {
                if (log.Result == UpdateResult.CANCELED)
                {
                    msg.AppendLine("Update canceled");
                }
                else
                {
                    msg.AppendLine("Following changes will be applied");
                    msg.AppendLine("Adds");
                    foreach (IAddItem add in log.Adds)
                        msg.AppendLine(add.ToString());

                    msg.AppendLine("Moves");

                    foreach (IMoveItem move in log.Moves)
                        msg.AppendLine(move.ToString());

                    msg.AppendLine("Deletes");

                    foreach (IDeleteItem delete in log.Deletes)
                        msg.AppendLine(delete.ToString());

                }
            }

            // Inform Dialog
            Logging.LogMessage("Metadata Update Complete, result = " + log.Result + ", details: " + msg.ToString());

            System.Windows.Forms.DialogResult result;

            // Only OK makes ComparisonComplete return true; Cancel or closing the box returns
            // false.
            result = Service.Instance.UIManager.DoMessage(msg.ToString(), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information);

            return (result == System.Windows.Forms.DialogResult.OK);
        }

        public void UpdateBegin(IUpdateLog log)
        {
        }

        public void UpdateComplete(IUpdateLog log)
        {
        }
        public void Error(IUpdateLog log)
        {
            Logging.LogMessage("Error during Metadata Update: " + log.ErrorInfo);
            // The log's ErrorInfo becomes the exception message, so the caller sees the same text
            // that was just logged.
            throw new System.Exception(log.ErrorInfo);
        }

        #endregion //public methods
    }
}
