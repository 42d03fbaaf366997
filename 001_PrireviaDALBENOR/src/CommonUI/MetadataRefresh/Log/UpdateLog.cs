/*
 * Collects the outcome of refreshing one report's metadata. Each add, delete or move decision goes
 * through its Add...Item method, which builds the matching item, stores it in its list and folds
 * its answer into Result. Result starts at NOCHANGE, becomes UPDATED on a non-cancel answer and
 * CANCELED on a cancel answer, after which it stays CANCELED. ToString turns the whole log into a
 * multi-line text report.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    public class UpdateLog : IUpdateLog
    {
        // if report has been updated
        private bool m_updated;
        // report
        private Report m_report;
        // updated report
        private Report m_updatedReport;
        private UpdateResult m_result;
        /// <summary>
        /// The lists are created in the constructor, so they start empty rather than null unless a
        /// setter replaces them.
        /// </summary>
        private List<IAddItem> m_adds;
        private List<IDeleteItem> m_deletes;
        private List<IMoveItem> m_moves;
        // error info
        private string m_errorInfo;

        public UpdateLog()
        {
            // Set before any item is recorded, so a log with no recorded answers reports No
            // Change.
            Result = UpdateResult.NOCHANGE;

            m_adds = new List<IAddItem>();
            m_deletes = new List<IDeleteItem>();
            m_moves = new List<IMoveItem>();
        }

        public bool Updated
        {
            get { return m_updated; }
            set { m_updated = value; }
        }

        public Report Report
        {
            get { return m_report; }
            set { m_report = value; }
        }

        public Report UpdatedReport
        {
            get { return m_updatedReport; }
            set { m_updatedReport = value; }
        }

        public UpdateResult Result
        {
            get { return m_result; }
            set { m_result = value; }
        }

        public List<IAddItem> Adds
        {
            get { return m_adds; }
            set { m_adds = value; }
        }

        public List<IDeleteItem> Deletes
        {
            get { return m_deletes; }
            set { m_deletes = value; }
        }

        public List<IMoveItem> Moves
        {
            get { return m_moves; }
            set { m_moves = value; }
        }

        public bool Equal(IUpdateLog report)
        {
            return false;
        }

        /// <summary>
        /// The item takes its position from entry and its id, name and type from elem. The answer
        /// also feeds Result, so a CANCEL here turns the whole log CANCELED.
        /// </summary>
        public void AddAddItem(BaseReportElement elem, ReportElemEntry entry,
            MetadataAddAnswer answer, bool quietly)
        {
            AddItem addItem = new AddItem();

            InitItem(addItem, entry.UniqueId, elem, entry.Page, entry.Location, entry.Pos, quietly);

            addItem.Answer = answer;

            // Runs for every recorded answer; without it, Result would stay NOCHANGE even though
            // Adds is non-empty.
            UpdateAnswer(answer);

            Adds.Add(addItem);
        }

        /// <summary>
        /// Works like AddAddItem and also stores the in-use flag; the deleted element keeps the
        /// page and location taken from entry.
        /// </summary>
        public void AddDeleteItem(BaseReportElement elem, ReportElemEntry entry,
            MetadataDeleteAnswer answer, bool quietly, bool inUse)
        {
            DeleteItem deleteItem = new DeleteItem();

            InitItem(deleteItem, entry.UniqueId, elem, entry.Page, entry.Location, entry.Pos, quietly);

            deleteItem.Answer = answer;
            deleteItem.InUse = inUse;

            UpdateAnswer(answer);

            Deletes.Add(deleteItem);
        }

        /// <summary>
        /// Here the item's Page and PageLocation come from the page and location arguments, which
        /// are the destination, while entry's Page and Location are kept as FromPage and
        /// FromLocation; Pos still comes from entry. For example, an entry on page "P1" moved with
        /// page "P2" logs Page P2 and FromPage P1.
        /// </summary>
        public void AddMoveItem(BaseReportElement elem, ReportElemEntry entry,
            MetadataMoveAnswer answer, bool quietly, bool inUse, string page, PageLocation location)
        {
            MoveItem moveItem = new MoveItem();

            InitItem(moveItem, entry.UniqueId, elem, page, location, entry.Pos, quietly);

            moveItem.Answer = answer;
            moveItem.InUse = inUse;
            moveItem.FromLocation = entry.Location;
            moveItem.FromPage = entry.Page;

            UpdateAnswer(answer);

            Moves.Add(moveItem);
        }

        /// <summary>
        /// Fills only the UpdateItem base fields; callers set the subclass fields afterwards.
        /// </summary>
        private void InitItem(UpdateItem item, string uniqueId, BaseReportElement elem, string page, PageLocation location, int pos,
            bool quietly)
        {
            item.Id = elem.ID;
            item.UniqueId = uniqueId;
            item.Name = elem.Name;
            item.ElementType = elem.Type;
            item.Quietly = quietly;

            item.Page = page;
            item.PageLocation = location;
            item.Pos = pos;
        }

        /// <summary>
        /// CANCELED is sticky: once any CANCEL answer is recorded, later answers never change it
        /// back. Any other answer moves NOCHANGE to UPDATED. For example, answers Keep, CANCEL,
        /// Keep give CANCELED.
        /// </summary>
        private void UpdateAnswer(MetadataAddAnswer answer)
        {
            if (answer == MetadataAddAnswer.CANCEL)
            {
                Result = UpdateResult.CANCELED;
            }
            else
            {
                if (Result != UpdateResult.CANCELED)
                {
                    Result = UpdateResult.UPDATED;
                }
            }
        }

        /// <summary>
        /// Applies the same sticky-CANCELED rule as the add overload, here to delete answers.
        /// </summary>
        private void UpdateAnswer(MetadataDeleteAnswer answer)
        {
            if (answer == MetadataDeleteAnswer.CANCEL)
            {
                Result = UpdateResult.CANCELED;
            }
            else
            {
                if (Result != UpdateResult.CANCELED)
                {
                    Result = UpdateResult.UPDATED;
                }
            }
        }

        /// <summary>
        /// Same rule as for add answers; the order of calls across item kinds does not matter once
        /// CANCEL is seen.
        /// </summary>
        private void UpdateAnswer(MetadataMoveAnswer answer)
        {
            if (answer == MetadataMoveAnswer.CANCEL)
            {
                Result = UpdateResult.CANCELED;
            }
            else
            {
                if (Result != UpdateResult.CANCELED)
                {
                    Result = UpdateResult.UPDATED;
                }
            }
        }

        public string ErrorInfo
        {
            get { return m_errorInfo; }
            set { m_errorInfo = value; }
        }

        /// <summary>
        /// Override the ToString() method.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Report must be set, because its Name starts the first line. Any Result other than
            // CANCELED or UPDATED prints No Change.
            string divider = ":";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Report.Name + divider + (Result == UpdateResult.CANCELED ? "Cancelled" :
               Result == UpdateResult.UPDATED ? "Updated" : "No Change"));

            // Sections are written in the order Deletes, Adds, Moves, and an empty list writes no
            // header.
            if (Deletes.Count > 0)
            {
                sb.AppendLine("Deletes");
                // The foreach casts each entry to DeleteItem, so Deletes may hold only that class;
                // AddDeleteItem keeps this, but another IDeleteItem put in through the setter
                // would throw InvalidCastException.
                foreach (DeleteItem deleteItem in Deletes)
                {
                    sb.AppendLine(deleteItem.ToString());
                }
            }

            if (Adds.Count > 0)
            {
                sb.AppendLine("Adds");
                // Same cast rule as above: every entry in Adds must be an AddItem.
                foreach (AddItem addItem in Adds)
                {
                    sb.AppendLine(addItem.ToString()); ;
                }
            }

            if (Moves.Count > 0)
            {
                sb.AppendLine("Moves");
                // Same cast rule as above: every entry in Moves must be a MoveItem.
                foreach (MoveItem moveItem in Moves)
                {
                    sb.AppendLine(moveItem.ToString()); ;
                }
            }

            return sb.ToString();
        }
    }
}
