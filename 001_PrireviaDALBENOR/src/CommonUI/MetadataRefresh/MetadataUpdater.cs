using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using System.Diagnostics;
using System.Xml;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Automation;

using Prirevia.DALBENOR.Utility.Logging;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log;
using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Dialog;
using Prirevia.DALBENOR.DataSource;
using Prirevia.DALBENOR.Utility;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh
{
    /// <summary>
    /// Compares an original report with an updated one, records each difference as a delete, add or
    /// move item in an UpdateLog, asks the user about the pending changes, and then applies the log
    /// to the original report. Call order matters: Initialize stores the two reports,
    /// ProcessMetadata builds the element and page maps and fills the log, and UpdateReport then
    /// reads the page maps that the most recent comparison left behind. ElementId can narrow a run
    /// to a single element, and UIAction picks which dialog sequence is shown.
    /// </summary>
    class MetadataUpdater : IMetadataUpdater
    {
        #region Update Data

        /// <summary>
        /// Updated-report elements keyed by ReportElemEntry.UniqueId. When several elements share a
        /// key, only the first one seen while walking pages and locations in order is kept, so
        /// repeated page instances add no extra entries.
        /// </summary>
        private Dictionary<string, ReportElemEntry> m_updatedMap = null;
        private Dictionary<string, ReportElemEntry> UpdatedMap
        {
            get { return m_updatedMap; }
            set { m_updatedMap = value; }
        }

        /// <summary>
        /// Original-report elements keyed by UniqueId. Each key keeps every entry with that key, in
        /// report order, but the comparison only reads the first entry of each list.
        /// </summary>
        private Dictionary<string, List<ReportElemEntry>> m_originalMap = null;
        private Dictionary<string, List<ReportElemEntry>> OriginalMap
        {
            get { return m_originalMap; }
            set { m_originalMap = value; }
        }

        /// <summary>
        /// One entry per page ID in the updated report, taken from the first page with that ID.
        /// UpdateReport uses it to spot pages that are new or were deleted.
        /// </summary>
        private Dictionary<string, ReportPageEntry> m_updatedPageMap = null;
        public Dictionary<string, ReportPageEntry> UpdatedPageMap
        {
            get { return m_updatedPageMap; }
            set { m_updatedPageMap = value; }
        }

        /// <summary>
        /// Every page instance in the original report, grouped by ID in report order. UpdateReport
        /// uses the list length as the number of pages to remove when an ID no longer exists.
        /// </summary>
        private Dictionary<string, List<ReportPageEntry>> m_originalPageMap = null;
        public Dictionary<string, List<ReportPageEntry>> OriginalPageMap
        {
            get { return m_originalPageMap; }
            set { m_originalPageMap = value; }
        }

        private Report m_updatedReport = null;
        public Report UpdatedReport
        {
            get { return m_updatedReport; }
            set { m_updatedReport = value; }
        }

        private Report m_originalReport = null;
        public Report OriginalReport
        {
            get { return m_originalReport; }
            set { m_originalReport = value; }
        }

        /// <summary>
        /// A null value compares the whole report. Any other value limits the recorded delete, add
        /// and move items to entries whose Id equals it exactly (see ElementMatch).
        /// </summary>
        private String m_elementId = null;
        private String ElementId
        {
            get { return m_elementId; }
            set { m_elementId = value; }
        }

        /// <summary>
        /// Chooses the dialog flow in ShowUpdateDialog and the dashboard dialogs. It also decides
        /// which optional follow-up pages are shown.
        /// </summary>
        private UIManager.UIAction m_uiAction;
        private UIManager.UIAction UIAction
        {
            get { return m_uiAction; }
            set { m_uiAction = value; }
        }

        #endregion Update Data

        #region Update Processing
        /// <summary>
        /// Only stores the inputs. The maps from an earlier comparison stay in place until
        /// ProcessMetadata runs again.
        /// </summary>
        public void Initialize(Report originalReport, Report updatedReport, UIManager.UIAction action)
        {
            OriginalReport=originalReport;
            UpdatedReport=updatedReport;
            UIAction = action;
        }

        /// <summary>
        /// Clears any element scope left by an earlier call, so every element takes part. The
        /// caller's log reference is replaced by a freshly built log.
        /// </summary>
        public UpdateResult ProcessMetadata(ref UpdateLog log)
        {
            ElementId = null;
            log = CompareReports();
            return log.Result;
        }

        /// <summary>
        /// Same comparison as the overload above, but only entries whose Id equals elementId are
        /// recorded in the log.
        /// </summary>
        public UpdateResult ProcessMetadata(ref UpdateLog log, string elementId)
        {
            ElementId = elementId;
            log = CompareReports();
            return log.Result;
        }

        /// <summary>
        /// Applies a filled log to log.Report in a fixed order: new pages, deletes, moves, adds,
        /// deferred removals, deleted pages, page and element ordering, and finally styles. New
        /// pages must exist before the adds run, because the add step finds its target page by ID
        /// in log.Report.
        /// </summary>
        public void UpdateReport(UpdateLog log)
        {
            // With no element items at all, nothing is changed, not even pages or styles.
            if (log.Deletes.Count == 0 && log.Adds.Count == 0 && log.Moves.Count == 0)
            {
                Logging.LogMessage("UpdateReport: no updates required");
                return;
            }

            //  delete imported elements that should remain as widgets in the report
            DeleteRemovedReportElements(log);

            // The renderer and report-manager removals above run before this try block, so an
            // exception they throw skips the error handling below.
            try
            {
                bool modified = false;

                // Removals from element lists are collected here and carried out only after the
                // adds. Until then, lookups by position (item.Pos) keep pointing at the same
                // elements. A moved element is added to its destination first and removed from its
                // source later.
                List<CleanupEntry> cleanupList = new List<CleanupEntry>();

                //  add new pages
                //  ---------------------------------
                Logging.LogMessage("UpdateReport: look for new pages");
                // Any updated page ID that is missing from the original gets a new, empty Page
                // with its ID, Name and Instance copied. Its elements arrive later through add
                // items, which take them from the updated report.
                foreach (ReportPageEntry pageEntry in UpdatedPageMap.Values)
                {
                    if (!OriginalPageMap.ContainsKey(pageEntry.Id))
                    {
                        Page newPage = new Page();
                        newPage.ID = pageEntry.RPage.ID;
                        newPage.Name = pageEntry.RPage.Name;
                        newPage.Instance = pageEntry.RPage.Instance;

                        Logging.LogMessage("UpdateReport: add page " + newPage.ID);

                        log.Report.addPage(newPage, true);
                        modified = true; ;
                    }
                }

                //  do the deletes
                //  ---------------------------------
                Logging.LogMessage("UpdateReport: look for deletes");
                // A delete applies to every page instance with the item's ID. A quiet delete is
                // queued for removal; any other delete leaves the element in place and turns it
                // into a dead, non-imported element.
                foreach (IDeleteItem del in log.Deletes)
                {
                    List<Page> pageInstances = GetPageInstancesList(log.Report, del.Page);
                    foreach (Page page in pageInstances)
                    {
                        ArrayList list = GetList(page, del.PageLocation);

                        BaseReportElement elem = GetElem(list, del);
                        if (elem != null)
                        {
                            Logging.LogMessage("UpdateReport: add delete to list " + elem.ID + "/" + elem.Name + "/" + elem.Type);

                            if (del.Quietly)
                            {
                                cleanupList.Add(new CleanupEntry(list, elem));
                            }
                            else
                            {
                                // Dead elements are skipped by GetElemIndex, so they keep their
                                // place and take no part in the reordering below.
                                elem.IsDeadElement = true;
                                elem.IsNewElement = false;
                                elem.Imported = false;
                            }

                            modified = true;
                        }
                    }
                }

                //  do the moves
                //  ---------------------------------
                //      - handle possible multiple instances of page
                Logging.LogMessage("UpdateReport: do moves");
                // When the source page has several instances, each instance moves the element
                // between its own locations and move.Page is not used. CompareElements records
                // cross-page moves only when neither page has more than one instance, so on
                // repeated pages only location changes arrive here.
                foreach (IMoveItem move in log.Moves)
                {
                    List<Page> pageInstances = GetPageInstancesList(log.Report, move.FromPage);
                    if (pageInstances.Count > 1)
                    {
                        foreach (Page fromPage in pageInstances)
                        {
                            modified |= MoveElement(move, fromPage, move.FromLocation, fromPage, move.PageLocation, cleanupList);
                        }
                    }
                    else 
                    {
                        // Single-instance case: the source and destination pages are looked up by
                        // ID and may differ.
                        modified |= MoveElement(move, log.Report.getPageById(move.FromPage), move.FromLocation, log.Report.getPageById(move.Page), move.PageLocation, cleanupList);
                    }
                }

                //  do the adds
                //  ---------------------------------
                Logging.LogMessage("UpdateReport: do adds");
                // The element to add is taken from the updated report's page and location, by Id
                // or, when it has no Id, by position. A copy is then placed in the same location
                // of every original instance of that page.
                foreach (IAddItem add in log.Adds)
                {
                    Page updatedPage = log.UpdatedReport.getPageById(add.Page);
                    ArrayList list = GetList(updatedPage, add.PageLocation);

                    BaseReportElement elem = GetElem(list, add);
                    if (elem != null)
                    {
                        // GetInstanceCount returns -1 when the page ID is not in log.Report, which
                        // leads to the single-page branch.
                        int instanceCount = GetInstanceCount(log.Report, add.Page);
                        Logging.LogMessage("UpdateReport: add " + elem.ID + "/" + elem.Name + " to " + add.Page + "/" + add.PageLocation + ", instances=" + instanceCount);

                        if (instanceCount > 1)
                        {
                            List<Page> pageInstances = GetPageInstancesList(log.Report, add.Page);
                            foreach (Page page in pageInstances)
                            {
                                CopyElemToNewReport(log.Report, page, add.PageLocation, elem);
                            }
                        }
                        else
                        {
                            Page page = log.Report.getPageById(add.Page);
                            CopyElemToNewReport(log.Report, page, add.PageLocation, elem);
                        }

                        modified = true;
                    }
                }

                //  go thru the cleanupList
                //  ---------------------------------
                //      - handle movements where the element has to be removed first then 
                //        add it as the copy so that there isn't any weirdness with the movement over the elements
                Logging.LogMessage("UpdateReport: complete deletes and removals for moves");
                // Each entry removes its element from the list it was captured from. For a move,
                // the destination already holds the element, so the net effect is a relocation.
                foreach (CleanupEntry entry in cleanupList)
                {
                    entry.Cleanup();
                    modified = true;
                }

                //  delete old pages
                //  ---------------------------------
                Logging.LogMessage("UpdateReport: look for deleted pages");
                // The page maps were built during comparison, before any pages were added here.
                // Instances of a page are expected to be adjacent: the removal starts at the raw
                // index of the first instance and spans the number of original instances. For
                // example, with pages [A,A,B] and A removed, the range is index 0 with count 2.
                foreach (List<ReportPageEntry> origPageInstancesEntry in OriginalPageMap.Values)
                {
                    if (!UpdatedPageMap.ContainsKey(origPageInstancesEntry[0].Id))
                    {
                        Logging.LogMessage("UpdateReport: delete page " + origPageInstancesEntry[0].Id);

                        log.Report.removePageRange(GetPageIndex(log.Report, origPageInstancesEntry[0].Id, false), origPageInstancesEntry.Count);
                        modified = true; ;
                    }
                }

                //  arrange pages and elements
                //  ---------------------------------
                //      - the pages are moved into the correct location first
                //      - then make sure all elements are located in the correct order
                Logging.LogMessage("UpdateReport: arrange pages and elements");
                // Walks the updated pages and skips repeated instances, so pageCount is the page's
                // position when each ID is counted once. Example: original [A,A,B,C] and updated
                // [C,A,B]. For C, pageCount is 0 and the unique index is 2, so C moves to real
                // index 0, giving [C,A,A,B]. For A, pageCount 1 equals its unique index 1, so A
                // stays where it is.
                int pageCount = 0;
                string lastPageId = null;
                foreach (Page page in log.UpdatedReport.Pages)
                {
                    if (page.ID == lastPageId)
                    {
                        continue;
                    }
                    lastPageId = page.ID;

                    int index = GetPageIndex(log.Report, page.ID, true);
                    if (pageCount != index)
                    {
                        if (pageCount >= 0)
                        {
                            Logging.LogMessage("UpdateReport: move page " + page.ID + " to " + pageCount + " from " + index);
                            MovePages(log.Report, page.ID, pageCount);
                            modified = true;
                        }
                        else
                        {
                            Logging.LogMessage("UpdateReport: move page " + page.ID + " failed due to mismatch");
                        }
                    }

                    // After the page is in place, each location of the matching original page is
                    // reordered to follow the updated page's element order.
                    Page origPage = log.Report.getPageById(page.ID);
                    modified |= ArrangeElems(pageCount, PageLocation.Header, page.Headers, origPage.Headers);
                    modified |= ArrangeElems(pageCount, PageLocation.Body, page.Bodies, origPage.Bodies);
                    modified |= ArrangeElems(pageCount, PageLocation.Footer, page.Footers, origPage.Footers);

                    pageCount++;
                }

                //  copy report styles
                //  ---------------------------------
                Logging.LogMessage("UpdateReport: add missing report styles");
                // Only style keys that are missing are copied over. A style already present in the
                // original is kept even if the updated report defines it differently.
                foreach (Object o in log.UpdatedReport.Styles.Keys)
                {
                    if (!log.Report.Styles.ContainsKey(o))
                    {
                        log.Report.Styles.Add(o, log.UpdatedReport.Styles[o]);
                    }
                }

                if (!modified)
                {
                    Logging.LogMessage("UpdateReport: no updates required");
                }
            }
            catch (Exception e)
            {
                // Error logs ErrorInfo and throws a new Exception that carries only that message.
                log.Result = UpdateResult.ERROR;
                log.ErrorInfo = e.Message;
                Error(log);
                throw e;
            }
        }

        /// <summary>
        /// Finds the element in the source list by Id or position and adds that same object to the
        /// destination location right away. Its removal from the source list is queued on
        /// cleanupList, so until the cleanup runs the element sits in both lists. The lookup uses
        /// move.FromLocation and move.PageLocation.
        /// </summary>
        private bool MoveElement(IMoveItem move, Page fromPage, PageLocation fromLocation, Page toPage, PageLocation toLocation, List<CleanupEntry> cleanupList)
        {
            bool modified = false;

            ArrayList fromList = GetList(fromPage, move.FromLocation);
            BaseReportElement elem = GetElem(fromList, move);
            if (elem != null)
            {
                cleanupList.Add(new CleanupEntry(fromList, elem));
                Logging.LogMessage("UpdateReport: move " + elem.ID + "/" + elem.Name + " to " + toPage + "/" + move.PageLocation + " from " + move.FromPage + "/" + move.FromLocation);

                AddElement(toPage, move.PageLocation, elem);
                modified = true;
            }

            return modified;
        }

        //  match elements by id, or by name and type
        //  if updated(MyImage1(11), MyText1, MyImage2(22)) and orig(MyText1, MyImage1(1), MyLIst1(33)) then make orig(MyImage1, MyText1, MyLIst1)
        static private bool ArrangeElems(int page, PageLocation location, ArrayList updated, ArrayList original)
        {
            bool modified = false;

            // pos is the target index of the current updated element. The used map stops one
            // original element from being matched twice. Example: updated [X,Y] and original
            // [Y,X]. X at pos 0 is found at index 1, so it is removed and inserted at 0, giving
            // [X,Y]. Y at pos 1 is then found at index 1 and needs no change. An updated element
            // with no match (index -1) is logged and skipped, but pos still advances.
            int pos = 0;
            Dictionary<BaseReportElement, bool> used = new Dictionary<BaseReportElement, bool>();
            foreach (BaseReportElement elemNew in updated)
            {
                int index = GetElemIndex(original, elemNew, used);
                if (pos != index)
                {
                    if (pos >= 0 && index != -1)
                    {
                        Logging.LogMessage("UpdateReport: move element in page " + page + ", location " + location + ":" + elemNew.ID + "/" + elemNew.Name + " to " + pos + " from " + index);

                        BaseReportElement elemOrig = original[index] as BaseReportElement;
                        original.RemoveAt(index);

                        // RemoveAt has shortened the list by one. A target past the new end is
                        // turned into an append.
                        if (pos <= original.Count)
                        {
                            original.Insert(pos, elemOrig);
                        }
                        else
                        {
                            original.Add(elemOrig);
                        }

                        modified = true;
                    }
                    else
                    {
                        Logging.LogMessage("UpdateReport: move element in page " + page + ", location " + location + ":failed?? due to mismatch");
                    }
                }

                pos++;
            }

            return modified;
        }

        /// <summary>
        /// Takes every instance of the page out of the list, converts the target position to a real
        /// index in the remaining list, and reinserts the instances there in their old order.
        /// Example: [A,A,B] with B moved to unique position 0. B is removed, leaving [A,A]; the
        /// real index is 0, so the result is [B,A,A].
        /// </summary>
        static private void MovePages(Report report, string id, int uniqueLocation)
        {
            int instances = GetInstanceCount(report, id);
            List<Page> pageInstances = new List<Page>();
            
            for (int i = instances; i > 0; i--)
            {
                // getPageById is called again on each pass, because the previous instance has
                // already been removed.
                Page page = report.getPageById(id);
                report.Pages.Remove(page);
                pageInstances.Add(page);
            }

            int realLocation = ConvertUniqueToRealIndex(report, uniqueLocation);
            int count = 0;
            foreach (Page page in pageInstances)
            {
                report.Pages.Insert(realLocation + count, pageInstances[count]);
                count++;
            }
        }

        //  count page instances that match ID
        //  if location is not-negative add them
        static private int GetInstanceCount(Report report, string id)
        {
            // A missing ID gives -1, so callers that test for "> 1" treat an absent page like a
            // single instance. Only the adjacent run starting at the first match is counted: for
            // [A,B,A], A counts 1.
            int loc = GetPageIndex(report, id, false);
            if (loc < 0)
            {
                return loc;
            }

            int count = 0;
            while (loc < report.Pages.Count && (report.Pages[loc] as Page).ID == id)
            {
                loc++; count++;
            }

            return count; ;
        }

        //  remap the unique page location (where it would be if there was only one instance per page) to the real location in the report
        static private int ConvertUniqueToRealIndex(Report report, int uniqueIndex)
        {
            // Walks the pages and lowers uniqueIndex each time the ID changes, returning the raw
            // index where it reaches 0. Example: [A,A,C] with uniqueIndex 1. The two A pages bring
            // realIndex to 2, then C lowers uniqueIndex to 0, so 2 is returned. The report must
            // have at least one page. The result is -1 when uniqueIndex is beyond the start of the
            // last run.
            int realIndex = 0;

            string id = (report.Pages[0] as Page).ID ;
            foreach (Page page in report.Pages)
            {
                if (id != page.ID)
                {
                    id = page.ID;
                    uniqueIndex--;
                }

                if (uniqueIndex == 0)
                {
                    return realIndex;
                }

                realIndex++;
            }

            return -1; ;
        }

        //  returns first index of page with matching id
        static private int GetPageIndex(Report report, string id, bool unique)
        {
            // With unique true, the index counts runs of equal IDs; with false, it counts raw
            // pages. Example: for [A,A,B], B gives 1 when unique and 2 when not. Both modes return
            // -1 when the ID is absent.
            int index = 0;
            string lastId = null;
            foreach (Page page in report.Pages)
            {
                if (page.ID == id)
                {
                    return index;
                }

                if (lastId != page.ID || !unique)
                {
                    index++;
                    lastId = page.ID;
                }
            }

            return -1;
        }

        static private int GetElemIndex(ArrayList list, BaseReportElement elem, Dictionary<BaseReportElement, bool> used)
        {
            // A candidate matches on an equal, non-empty ID, or otherwise on equal Name and Type.
            // The Name and Type rule also applies when both IDs are set but differ. Used and dead
            // candidates are skipped, and the match is recorded in used before its index is
            // returned.
            int index = 0;
            foreach (BaseReportElement candidate in list)
            {
                if (!used.ContainsKey(candidate) && !candidate.IsDeadElement)
                {
                    if ((!String.IsNullOrEmpty(candidate.ID) && candidate.ID == elem.ID) || (elem.Name == candidate.Name && candidate.Type == elem.Type))
                    {
                        used.Add(candidate, true);
                        return index;
                    }
                }
                index++;
            }

            return -1;
        }

        static private List<Page> GetPageInstancesList(Report report, string id)
        {
            // Collects every page with the ID, whether or not the pages are adjacent. This differs
            // from GetInstanceCount, which counts only the first adjacent run.
            List<Page> pageInstances = new List<Page>();

            foreach (Page page in report.Pages)
            {
                if (page.ID == id)
                {
                    pageInstances.Add(page);
                }
            }

            return pageInstances;
        }

        
        private BaseReportElement GetElem(ArrayList list, IUpdateItem item)
        {
            // An item without an Id is resolved purely by position. A Pos at or past the end of
            // the list gives null.
            if (String.IsNullOrEmpty(item.Id))
            {
                if (list.Count > item.Pos)
                {
                    return list[item.Pos] as BaseReportElement;
                }
                else
                {
                    return null;
                }
            }

            // With an Id, the first element whose ID matches is returned if it has no linked
            // Report, or if its ID + "_" + SearchPath equals the item's UniqueId. Entries that are
            // not BaseReportElement are skipped.
            foreach (Object elem in list)
            {
                if (elem is BaseReportElement)
                {
                    BaseReportElement element = elem as BaseReportElement;

                    if (element.ID == item.Id)
                    {
                        if (element.Report == null || (element.ID + "_" + element.SearchPath).Equals(item.UniqueId))

                        return element;
                    }
                }
            }

            return null;
        }

        private ArrayList GetList(Page page, PageLocation location)
        {
            // Any location other than Header or Footer maps to the body list.
            if (location == PageLocation.Header)
            {
                return page.Headers;
            }
            else if (location == PageLocation.Footer)
            {
                return page.Footers;
            }
            else
            {
                return page.Bodies;
            }
        }

        private void CopyElemToNewReport(Report report, Page page, PageLocation location, BaseReportElement element)
        {
            //  clean it up a little...
            if (element.Report == null)
            {
                element.SearchPath = report.SearchPath;
                element.GUID = report.GUID;
            }
            element.PortalProviderID = report.PortalProviderID;
            element.PortalProvider = report.PortalProvider;
            element.ObjectId = element.ID;
            element.DataSourceURL = report.DataSourceURL;
            element.UniqueName = report.UniqueName;

            element.Conditional = element.Conditional;
            element.Imported = false;

            //  need to make a copy or multiple elements get added - also the copy gets added with an id and we have to turn that off
            BaseReportElement elemCopy = ReportParser.CopyElement(element);
            // The copy is pointed at the same linked Report object as the source element, and that
            // report's ParentReport is set to the target report.
            if (element.Report != null)
            {
                elemCopy.Report = element.Report;
                elemCopy.Report.ParentReport = report;
            }

            //  mark as new element so that widgets can identify this as what to remove later
            if (!String.IsNullOrEmpty(elemCopy.ObjectId))
            {
                elemCopy.IsNewElement = true;
                elemCopy.IsDeadElement = false;
            }
            
            AddElement(page, location, elemCopy);
        }

       
        private void AddElement(Page page, PageLocation location, BaseReportElement element)
        {
            // Any location value other than the three handled here adds nothing.
            if (location == PageLocation.Body)
            {
                page.addBody(element);
            }
            else if (location == PageLocation.Header)
            {
                page.addHeader(element);
            }
            else if (location == PageLocation.Footer)
            {
                page.addFooter(element);
            }

        }

        #endregion Update Processing

        #region Element Map

        /// <summary>
        /// The maps are rebuilt on every call. The first pass records deletes only; the second
        /// pass, which records moves and adds, runs only when the first pass changed log.Result
        /// from NOCHANGE.
        /// </summary>
        private UpdateLog CompareReports()
        {
            Report updatedReport = UpdatedReport;
            Report originalReport = OriginalReport;

            // All four maps are rebuilt from the current reports on every call. The page maps stay
            // on the instance for UpdateReport to use later.
            UpdatedMap = PopulateMap(updatedReport);
            OriginalMap = PopulateCachedMap(originalReport);
            UpdatedPageMap = PopulatePageMap(updatedReport);
            OriginalPageMap = PopulateCachedPageMap(originalReport);

            LogMap("Original Report", originalReport, OriginalMap);
            LogMap("Updated Report", updatedReport, UpdatedMap);

            UpdateLog log = new UpdateLog();
            log.Report = originalReport;
            log.UpdatedReport = updatedReport;

            try
            {
                // The add pass walks the original keys again and reaches CompareElements for
                // matched entries; this is where moves and replacement adds are recorded. The
                // Matched flags on updated entries were already set during the first pass.
                CompareReports(log, true, false);
                if (log.Result != UpdateResult.NOCHANGE)
                {
                    CompareReports(log, false, true);
                }
            }
            catch (Exception e)
            {
                log.Result = UpdateResult.ERROR;
                log.ErrorInfo = e.Message;
                Error(log);
                throw e;
            }

            return log;
        }

        private void CompareReports(UpdateLog log, bool deletePass, bool addPass)
        {
            //  1. compare orig to make sure unchanged or deleted
            foreach (String key in OriginalMap.Keys)
            {
                List<ReportElemEntry> entryList = OriginalMap[key];
                ReportElemEntry entry = entryList[0];
                CompareEntry(key, entry, log, deletePass, addPass);
            }

            //  3. compare updated to orig and make sure all new are added
            if (addPass)
            {
                // Updated entries that no original key claimed are new and become add items. They
                // are recorded only on the add pass.
                foreach (String key in UpdatedMap.Keys)
                {
                    ReportElemEntry entry = UpdatedMap[key];
                    if (!entry.Matched)
                    {
                        Logging.LogMessage("Report compare entry: add " + key + ": " + entry.ToString());
                        AddElement(log, entry);
                    }
                }
            }
        }

        private void CompareEntry(string key, ReportElemEntry entry, UpdateLog log, bool deletePass, bool addPass)
        {
            // A shared key marks the updated entry as claimed on either pass, so the add pass will
            // not also treat it as new.
            if (UpdatedMap.ContainsKey(key))
            {
                ReportElemEntry updatedEntry = UpdatedMap[key];
                updatedEntry.Matched = true; //mark this entry as matched

                //elements match
                CompareElements(log, key, updatedEntry, entry, deletePass, addPass);
            }
            else
            {
                // A key found only in the original becomes a delete item, and only on the delete
                // pass.
                if (deletePass)
                {
                    //this element was removed
                    Logging.LogMessage("Report compare entry: delete " + key + ": " + entry.ToString());
                    RemoveElement(log, entry);
                }
            }
        }

        private Dictionary<String, ReportPageEntry> PopulatePageMap(Report report)
        {
            Dictionary<String, ReportPageEntry> map = new Dictionary<String, ReportPageEntry>();
            // i is the raw index of the first instance of each ID. Later instances with the same
            // ID are dropped.
            for (int i = 0; i < report.Pages.Count; i++)
            {
                Page reportPage = report.Pages[i] as Page;
                String id = reportPage.ID;

                ReportPageEntry pageEntry = new ReportPageEntry(id, reportPage, i);
                if (!map.ContainsKey(id))
                {
                    map.Add(id, pageEntry);
                }
            }

            return map;
        }

        private Dictionary<String, List<ReportPageEntry>> PopulateCachedPageMap(Report report)
        {
            Dictionary<String, List<ReportPageEntry>> map = new Dictionary<string, List<ReportPageEntry>>();
            // Every instance is kept under its ID in report order, each with its own raw index.
            for (int i = 0; i < report.Pages.Count; i++)
            {
                Page reportPage = report.Pages[i] as Page;
                String id = reportPage.ID;

                ReportPageEntry entry = new ReportPageEntry(id, reportPage, i);
                if (!map.ContainsKey(id))
                {
                    map.Add(id, new List<ReportPageEntry>());
                }
                map[id].Add(entry);
            }

            return map;
        }

        private Dictionary<String, ReportElemEntry> PopulateMap(Report report)
        {
            Dictionary<String, ReportElemEntry> map = new Dictionary<String, ReportElemEntry>();
            // Every page is walked, including repeated instances. Duplicate keys are resolved in
            // the per-location helper.
            for (int i = 0; i < report.Pages.Count; i++)
            {
                Page page = report.Pages[i] as Page;
                String id = page.ID;

                PopulateMap(map, page.Headers, id, PageLocation.Header);
                PopulateMap(map, page.Bodies, id, PageLocation.Body);
                PopulateMap(map, page.Footers, id, PageLocation.Footer);
            }

            return map;
        }

        private Dictionary<String, List<ReportElemEntry>> PopulateCachedMap(Report report)
        {
            Dictionary<String, List<ReportElemEntry>> map = new Dictionary<String, List<ReportElemEntry>>();
            for (int i = 0; i < report.Pages.Count; i++)
            {
                Page page = report.Pages[i] as Page;
                String id = page.ID;

                PopulateCachedMap(map, page.Headers, id, PageLocation.Header);
                PopulateCachedMap(map, page.Bodies, id, PageLocation.Body);
                PopulateCachedMap(map, page.Footers, id, PageLocation.Footer);
            }

            return map;
        }
    

        private void PopulateMap(Dictionary<String, ReportElemEntry> map, ArrayList list, String page, PageLocation location)
        {
            // Pos is the element's index within its own location list. Page holds the page ID, not
            // the Page object.
            int index = 0;
            foreach (BaseReportElement element in list)
            {
                ReportElemEntry entry = new ReportElemEntry(element.ID, element, page, location, index);
                entry.Page = page;
                entry.Location = location;
                // The first element with a given UniqueId wins; later duplicates are ignored.
                if (!map.ContainsKey(entry.UniqueId))
                {
                    map.Add(entry.UniqueId, entry);
                }

                index++;
            }
        }

        private void PopulateCachedMap(Dictionary<String, List<ReportElemEntry>> map, ArrayList list, String page, PageLocation location)
        {
            int index = 0;
            foreach (BaseReportElement element in list)
            {
                ReportElemEntry entry = new ReportElemEntry(element.ID, element, page, location, index);
                entry.Page = page;
                entry.Location = location;
                // Unlike the updated map, duplicates are appended to the same key's list rather
                // than dropped.
                if (!map.ContainsKey(entry.UniqueId))
                {
                    map.Add(entry.UniqueId, new List<ReportElemEntry>());
                }
                map[entry.UniqueId].Add(entry);

                index++;
            }
        }
        #endregion Element Map

        #region Element Cache
        private void CompareElements(UpdateLog log, string key, ReportElemEntry newElem, ReportElemEntry origElem, bool deletePass, bool addPass)
        {
            // Same type: if both sides link a report and the search paths differ, the element is
            // recorded as a delete plus an add. The method does not return there, so the location
            // check below can still record a move or further items.
            if (newElem.Elem.Type == origElem.Elem.Type)
            {
                if (newElem.Elem.Report != null && origElem.Elem.Report != null)
                {
                    if ((newElem.Elem.Report.SearchPath != origElem.Elem.Report.SearchPath))
                    {
                        //  this is a trick to add two entries when the linkage is from the orig local to the new remote or viceversa
                        if (deletePass)
                        {
                            RemoveElement(log, origElem);
                        }
                        if (addPass)
                        {
                            AddElement(log, newElem);
                        }
                    }
                }

                //  report mapping
                if (newElem.Location == origElem.Location && newElem.Page == origElem.Page) //no change
                {
                    Logging.LogMessage("Report compare entry: match(no change) " + key);
                    return;
                }

                //  page cache
                if (newElem.Page != origElem.Page) //page change
                {
                    //  pages with multiple instances need add/remove instead of move
                    if (GetInstanceCount(log.Report, origElem.Page) > 1 || GetInstanceCount(log.Report, newElem.Page) > 1)
                    {
                        Logging.LogMessage("Report compare entry: add and delete due to instances " + key + " from " + origElem.Page + "/" + origElem.Location + "/" + origElem.Pos + " to " + newElem.Page + "/" + newElem.Location + "/" + newElem.Pos + " to : " + newElem.ToString());

                        if (deletePass)
                        {
                            RemoveElement(log, origElem);
                        }
                        if (addPass)
                        {
                            AddElement(log, newElem);
                        }
                    }
                    else
                    {
                        if (addPass)
                        {
                            Logging.LogMessage("Report compare entry: move " + key + " from " + origElem.Page + "/" + origElem.Location + "/" + origElem.Pos + " to " + newElem.Page + "/" + newElem.Location + "/" + newElem.Pos + " to : " + newElem.ToString());
                            MoveElement(log, newElem, origElem);
                        }
                    }
                }
                else
                {
                    // Same page but a different location is recorded as a move on the add pass.
                    if (addPass)
                    {
                        Logging.LogMessage("Report compare entry: move " + key + " from " + origElem.Page + "/" + origElem.Location + "/" + origElem.Pos + " to " + newElem.Page + "/" + newElem.Location + "/" + newElem.Pos + " to : " + newElem.ToString());
                        MoveElement(log, newElem, origElem);
                    }
                }
            }
            else
            {
                //type change
                Logging.LogMessage("MetadataUpdater: type change required for " + key);
                // A type change is always recorded as a delete of the old element and an add of
                // the new one.
                if (deletePass)
                {
                    RemoveElement(log, origElem);
                }
                if (addPass)
                {
                    AddElement(log, newElem);
                }
            }
        }
        #endregion Element Cache

        #region UI Display Text
        private void RemoveElement(UpdateLog log, ReportElemEntry elem)
        {
            // Entries outside the element scope are silently ignored.
            if (!ElementMatch(elem))
            {
                return;
            }

            MetadataDeleteAnswer answer = log.Result == UpdateResult.NOCHANGE ?
                              MetadataDeleteAnswer.MAKESTATIC : MetadataDeleteAnswer.REMOVE;

            // Together with the line above, this makes the recorded answer MAKESTATIC whatever
            // log.Result holds.
            if (answer != MetadataDeleteAnswer.MAKESTATIC)
                answer = MetadataDeleteAnswer.MAKESTATIC;

            // The fourth argument is true when the entry has no Id or the element is not imported.
            // The fifth passes the element's Imported flag.
            log.AddDeleteItem(elem.Elem, elem, answer, String.IsNullOrEmpty(elem.Id) || !(elem.Elem.Imported), elem.Elem.Imported);
        }

        /// <summary>
        /// The answer is SKIP only while log.Result is still NOCHANGE when the add is recorded.
        /// </summary>
        private void AddElement(UpdateLog log, ReportElemEntry elem)
        {
            // Entries outside the element scope are silently ignored.
            if (!ElementMatch(elem))
            {
                return;
            }

            MetadataAddAnswer answer = log.Result == UpdateResult.NOCHANGE ?
                                        MetadataAddAnswer.SKIP : MetadataAddAnswer.ADD;
            if (answer != MetadataAddAnswer.SKIP)
                answer = MetadataAddAnswer.ADD;

            // The last argument is true only when the entry has no Id.
            log.AddAddItem(elem.Elem, elem, answer, String.IsNullOrEmpty(elem.Id));
        }

        private void MoveElement(UpdateLog log, ReportElemEntry newElem, ReportElemEntry origElem)
        {
            // The scope check uses the original entry's Id. The item records the original element,
            // while the destination page and location come from the updated entry.
            if (!ElementMatch(origElem))
            {
                return;
            }

            // The answer is IGNORE while log.Result is still NOCHANGE, and MOVE otherwise.
            MetadataMoveAnswer answer = log.Result == UpdateResult.NOCHANGE ?
                                         MetadataMoveAnswer.IGNORE : MetadataMoveAnswer.MOVE;

            if (answer != MetadataMoveAnswer.IGNORE)
                answer = MetadataMoveAnswer.MOVE;

            log.AddMoveItem(origElem.Elem, origElem, answer, String.IsNullOrEmpty(origElem.Id) || !(origElem.Elem.Imported), origElem.Elem.Imported, newElem.Page, newElem.Location);
        }

        private bool ElementMatch(ReportElemEntry entry)
        {
            // A null scope matches every entry. Otherwise only an exact Id match counts, so
            // entries with a null or empty Id are excluded whenever a scope is set.
            if (ElementId == null || ElementId == entry.Id)
            {
                return true;
            }

            return false;
        }

        
        #region UI Display - Doc/Wb/Slide

               
        public bool ShowUpdateDialog(UpdateLog log)
        {
            // The summary is always logged. During an automation call it is also traced and no
            // dialog is shown.
            String sMes = "Metadata Update Comparison Complete, result = " + log.Result +
                        ", details: " + GetPendingChangesString(log);
            Logging.LogMessage(sMes);
            // Trace to Addin log for debugging.
            // Display results dependending on the action
            if (Service.Instance.AutomationServer.InAutomationCall)
            {
                AutomationServer.Trace(sMes);
            }
            else
            {
                // Actions not listed here show no dialog and fall through to return true.
                switch (UIAction)
                {
                    case UIManager.UIAction.MetadataUpdate:
                        return ShowRefreshStructureDialog(log);

                    case UIManager.UIAction.RefreshReportData:
                    case UIManager.UIAction.RefreshReportFormat:
                        return ShowRefreshReportDialog(log);

                    case UIManager.UIAction.RefreshElementData:
                    case UIManager.UIAction.RefreshElementFormat:
                        return ShowUpdateElementDialog(log, true);

                    case UIManager.UIAction.ImportElement:
                        return ShowUpdateElementDialog(log, false);
                }
            }

            return true;
        }

        public bool ShowUpdateDashboardDialog(List<UpdateLog> logs)
        {
            // The report-level actions all share the combined dialog. Element-level actions look
            // only at the first log whose result is UPDATED, and return false if there is none.
            switch (UIAction)
            {
                case UIManager.UIAction.RefreshReportData:
                case UIManager.UIAction.RefreshReportFormat:
                case UIManager.UIAction.MetadataUpdate:
                    return ShowUpdateAllDialog(logs);

                case UIManager.UIAction.RefreshElementData:
                case UIManager.UIAction.RefreshElementFormat:
                case UIManager.UIAction.ImportElement:
                    //  take the first one that has results
                    foreach (UpdateLog log in logs)
                    {
                        if (log.Result == UpdateResult.UPDATED)
                        {
                            String updateElemId = ElementId;
                            // When the first delete is the scoped element itself, the element
                            // dialog is shown. It passes fromRefresh as true for every action
                            // except ImportElement. Otherwise the report dialog is shown.
                            if (updateElemId != null && log.Deletes.Count > 0)
                            {
                                if (log.Deletes[0].Id == updateElemId)
                                {
                                    return ShowUpdateElementDialog(log, m_uiAction != UIManager.UIAction.ImportElement);
                                }
                                else
                                {
                                    return ShowRefreshReportDialog(log);
                                }
                            }
                            else
                            {
                                return ShowRefreshReportDialog(log);
                            }
                        }
                    }
                    return false;
            }

            return true;
        }

        public bool ShowUpdateAllDialog(List<UpdateLog> logs)
        {
            //  skip if no updates
            bool foundUpdate = false;
            // At least one UPDATED log is required. Without one, only a MetadataUpdate shows the
            // no-changes box, and false is returned.
            foreach (UpdateLog log in logs)
            {
                if (log.Result == UpdateResult.UPDATED)
                {
                    foundUpdate = true;
                    break;
                }
            }
            if (!foundUpdate)
            {
                if (m_uiAction == UIManager.UIAction.MetadataUpdate)
                {
                    ShowNoChangesDialog();
                }
                return false;
            }

            //  take all non-empty messages
            String message = "";
            foreach (UpdateLog log in logs)
            {
                message += GetPendingChangesString(log);
            }

            // When every item is quiet, the text is empty and true is returned without any dialog.
            if (String.IsNullOrEmpty(message))
            {
                return true;
            }

            String sMes = "Metadata Update Comparison Complete, result = " + UpdateResult.UPDATED + ", details: " + message;
            Logging.LogMessage(sMes);

            if (Service.Instance.AutomationServer.InAutomationCall)
            {
                AutomationServer.Trace(sMes);
                return true;
            }

            Report origReport = null;
            // The start page receives the original report for every action except ImportReport and
            // RefreshAllFormat. Its third argument is true for every action except MetadataUpdate.
            if (m_uiAction != UIManager.UIAction.ImportReport && m_uiAction != UIManager.UIAction.RefreshAllFormat)
            {
                origReport = m_originalReport;
            }
            MetadataUpdateStartPage page = new MetadataUpdateStartPage(origReport, message, m_uiAction != UIManager.UIAction.MetadataUpdate);


            DialogResult result = page.ShowDialog();
            switch (result)
            {
                // Yes: the finish page lists the applied changes from all logs. The next step is
                // requested when the finish page returns Yes or No, and true is returned.
                case DialogResult.Yes:
                    message = "";
                    foreach (UpdateLog log in logs)
                    {
                        message += GetAppliedChangesString(log);
                    }
                    MetadataUpdateFinishPage finishPage = new MetadataUpdateFinishPage(message, m_uiAction);
                    result = finishPage.ShowDialog();
                    bool doRender = result == DialogResult.Yes || result == DialogResult.No;
                    Engine.Service.UIManager.DoNextStep = doRender;
                    return true;

                // No: every log is marked CANCELED. Actions other than MetadataUpdate then show
                // the refresh page, and the next step runs only if that page returns Yes.
                case DialogResult.No:
                    foreach (UpdateLog log in logs)
                    {
                        log.Result = UpdateResult.CANCELED;
                    }

                    if (m_uiAction != UIManager.UIAction.MetadataUpdate)
                    {
                        MetadataUpdateRefreshPage autoRefreshPage = new MetadataUpdateRefreshPage(m_uiAction);
                        result = autoRefreshPage.ShowDialog();
                        doRender = result == DialogResult.Yes;
                        Engine.Service.UIManager.DoNextStep = doRender;
                    }
                    return false;

                // Cancel marks every log CANCELED and stops the next step. Any other dialog result
                // returns false and leaves DoNextStep unchanged.
                case DialogResult.Cancel:
                    foreach (UpdateLog log in logs)
                    {
                        log.Result = UpdateResult.CANCELED;
                    }
                    Engine.Service.UIManager.DoNextStep = false;
                    return false;
            }

            return false;
        }

        private static void ShowNoChangesDialog()
        {

            // Both texts come from the resource table by key.
            string title = Resource.getMessage("MSG_METADATA_DIALOG_TITLE");
            MessageBox.Show(Resource.getMessage("MSG_METADATA_DIALOG_NO_CHANGES"), title,
                    MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        /// <summary>
        /// Removes imported elements of deleted items from the rendered output. The page is matched
        /// by ID against item.Page, as in the rest of this class. REMOVE also
        /// removes the widget's report from rendering; any other answer only removes it from the
        /// report manager.
        /// </summary>
        public void DeleteRemovedReportElements(Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log.IUpdateLog log)
        {
            Report report = log.Report;

            // Matching follows GetElem: equal Id, then either no linked report or an equal ID +
            // "_" + SearchPath. The break stops after the first matching imported element in each
            // page instance.
            foreach (IDeleteItem item in log.Deletes)
            {
                foreach (Page page in report.Pages)
                {
                    if (page.ID == item.Page)
                    {
                        foreach (BaseReportElement element in page.ImportedElements)
                        {
                            if (item.Id == element.ID)
                            {
                                if (element.Report == null || item.UniqueId.Equals(element.ID + "_" + element.SearchPath))

                                {
                                    if (item.Answer == MetadataDeleteAnswer.REMOVE)
                                    {
                                        // For a widget, the renderer removes the widget's own
                                        // report, and that report is also dropped from the report
                                        // manager. Other elements are removed from the renderer
                                        // directly.
                                        if (element is Prirevia.DALBENOR.Engine.ReportData.Widget)
                                        {
                                            ReportRenderer.RemoveReport((element as Prirevia.DALBENOR.Engine.ReportData.Widget).Report);
                                            Engine.Service.UIManager.ReportMgr.Remove((element as Prirevia.DALBENOR.Engine.ReportData.Widget).Report);
                                        }
                                        else
                                        {
                                            ReportRenderer.RemoveReport(element);
                                        }

                                    }
                                    else
                                    {
                                        // Any other answer leaves rendering untouched and only
                                        // drops a widget's report from the report manager.
                                        if (element is Prirevia.DALBENOR.Engine.ReportData.Widget)
                                        {
                                            Engine.Service.UIManager.ReportMgr.Remove((element as Prirevia.DALBENOR.Engine.ReportData.Widget).Report);
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Element logic in common - for supported clients
        private bool ShowRefreshStructureDialog(IUpdateLog log)
        {
            // With no visible pending changes, the no-changes box is shown and true is returned.
            String message = GetPendingChangesString(log);

            if (message == null || message.Length == 0)
            {
                ShowNoChangesDialog();
                return true;
            }

            MetadataUpdateStartPage startPage = new MetadataUpdateStartPage(log.Report, message, false);

            // Only Yes applies the changes and shows the finish page. Any other result returns
            // false. DoNextStep is not touched in this flow.
            DialogResult result = startPage.ShowDialog();
            if (result == DialogResult.Yes)
            {
                MetadataUpdateFinishPage finishPage = new MetadataUpdateFinishPage(GetAppliedChangesString(log), m_uiAction);
                finishPage.ShowDialog();
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool ShowRefreshReportDialog(IUpdateLog log)
        {
            String message = GetPendingChangesString(log);

            // No visible pending changes returns true without any dialog.
            if (message.Length == 0)
            {
                return true;
            }

            MetadataUpdateStartPage page = new MetadataUpdateStartPage(log.Report, message, true);

            DialogResult result = page.ShowDialog();
            switch (result)
            {
                case DialogResult.Yes:
                    MetadataUpdateFinishPage finishPage = new MetadataUpdateFinishPage(GetAppliedChangesString(log), m_uiAction);
                    result = finishPage.ShowDialog();
                    bool doRender = result == DialogResult.Yes || result == DialogResult.No;
                    Engine.Service.UIManager.DoNextStep = doRender;
                    return true;

                // No leaves the log's result as it is, unlike ShowUpdateAllDialog. The refresh
                // page alone decides whether the next step runs.
                case DialogResult.No:
                    MetadataUpdateRefreshPage autoRefreshPage = new MetadataUpdateRefreshPage(m_uiAction);
                    result = autoRefreshPage.ShowDialog();
                    doRender = result == DialogResult.Yes;
                    Engine.Service.UIManager.DoNextStep = doRender;
                    return false;

                case DialogResult.Cancel:
                    Engine.Service.UIManager.DoNextStep = false;
                    return false;
            }

            return false;
        }


        private bool ShowUpdateElementDialog(IUpdateLog log, bool fromRefresh)
        {
            // Only the first delete is considered. The error page appears when that delete is not
            // quiet, or whenever the call does not come from a refresh; the next step is then
            // stopped. True is returned in every case.
            if (log.Deletes.Count > 0)
            {
                if (!log.Deletes[0].Quietly || !fromRefresh)
                {
                    MetadataUpdateErrorPage page = new MetadataUpdateErrorPage(log.Deletes[0].Name, fromRefresh);
                    page.ShowDialog();
                    Engine.Service.UIManager.DoNextStep = false;
                }
            }
            return true;
        }

        private String GetPendingChangesString(IUpdateLog log)
        {
            StringBuilder sbDel = new StringBuilder();
            StringBuilder sbAdd = new StringBuilder();
            // Quiet items are left out, and a heading is added only when at least one line was
            // written. Each line has the form "-R: P1 (Body): Chart1" for report R, page ID P1 and
            // element Chart1. Moves are never listed.
            if (log.Deletes.Count > 0)
            {
                String reportName = log.Report.Name;
                foreach (IDeleteItem item in log.Deletes)
                {
                    if (!item.Quietly)
                    {
                        sbDel.AppendLine("-" + reportName + ": " + item.Page + " (" + item.PageLocation + "): " + item.Name);
                    }
                }

                if (sbDel.Length > 0)
                {
                    sbDel.Insert(0, Resource.getMessage("MSG_METADATA_DETAILS_PENDING_DELETE") + "\r\n");
                }
            }

            if (log.Adds.Count > 0)
            {
                String reportName = log.Report.Name;
                foreach (IAddItem item in log.Adds)
                {
                    if (!item.Quietly)
                    {
                        sbAdd.AppendLine("-" + reportName + ": " + item.Page + " (" + item.PageLocation + "): " + item.Name);
                    }
                }

                if (sbAdd.Length > 0)
                {
                    sbAdd.Insert(0, Resource.getMessage("MSG_METADATA_DETAILS_PENDING_ADD") + "\r\n");
                }
            }

            String message = "";
            // The delete section comes first, then the add section, each followed by a blank line.
            // The result is empty when no visible item exists.
            if (sbDel.Length > 0)
            {
                message += sbDel.ToString() + "\r\n";
            }
            if (sbAdd.Length > 0)
            {
                message += sbAdd.ToString() + "\r\n";
            }


            return message;
        }

        private String GetAppliedChangesString(IUpdateLog log)
        {
            StringBuilder sbStatic = new StringBuilder();
            StringBuilder sbRemove = new StringBuilder();
            StringBuilder sbAdd = new StringBuilder();

            List<IDeleteItem> staticDeletes = new List<IDeleteItem>();
            List<IDeleteItem> removeDeletes = new List<IDeleteItem>();

            String reportName = log.Report.Name;
            if (log.Deletes.Count > 0)
            {
                // Visible deletes are split by answer into MAKESTATIC and REMOVE groups. Items
                // with any other answer are not listed.
                foreach (IDeleteItem item in log.Deletes)
                {
                    if (!item.Quietly)
                    {
                        if (item.Answer == MetadataDeleteAnswer.MAKESTATIC)
                        {
                            staticDeletes.Add(item);
                        }
                        else if (item.Answer == MetadataDeleteAnswer.REMOVE)
                        {
                            removeDeletes.Add(item);
                        }
                    }
                }

                if (staticDeletes.Count > 0)
                {
                    sbStatic.AppendLine(Resource.getMessage("MSG_METADATA_DETAILS_APPLIED_STATIC"));
                    foreach (IDeleteItem item in staticDeletes)
                    {
                        sbStatic.AppendLine("-" + reportName + ": " + item.Page + " (" + item.PageLocation + "): " + item.Name);
                    }
                }

                if (removeDeletes.Count > 0)
                {
                    String docType = "";
                    // The host application's kind is passed into the REMOVE heading. Hosts other
                    // than the three listed get an empty string.
                    switch (Engine.Service.OfficeManager.ApplicationType)
                    {
                        //  using resources where could be more descriptions per client
                        case OfficeAppType.Excel:
                            docType = "workbook";
                            break;
                        case OfficeAppType.Word:
                            docType = "document";
                            break;
                        case OfficeAppType.PowerPoint:
                            docType = "presentation";
                            break;
                    }
                    sbRemove.AppendLine(Resource.getMessage("MSG_METADATA_DETAILS_APPLIED_REMOVE", docType));
                    foreach (IDeleteItem item in removeDeletes)
                    {
                        sbRemove.AppendLine("-" + reportName + ": " + item.Page + " (" + item.PageLocation + "): " + item.Name);
                    }
                }
            }

            if (log.Adds.Count > 0)
            {
                foreach (IAddItem item in log.Adds)
                {
                    if (!item.Quietly)
                    {
                        sbAdd.AppendLine("-" + reportName + ": " + item.Page + " (" + item.PageLocation + "): " + item.Name);
                    }
                }

                if (sbAdd.Length > 0)
                {
                    sbAdd.Insert(0, Resource.getMessage("MSG_METADATA_DETAILS_APPLIED_ADD") + "\r\n");
                }
            }

            String message = "";
            // The order is: made-static deletes, removed deletes, then adds.
            if (sbStatic.Length > 0)
            {
                message += sbStatic.ToString() + "\r\n";
            }
            if (sbRemove.Length > 0)
            {
                message += sbRemove.ToString() + "\r\n";
            }
            if (sbAdd.Length > 0)
            {
                message += sbAdd.ToString() + "\r\n";
            }

            return message;
        }
        #endregion

        #region Exceptions

        private void LogMap(String label, Report report, Dictionary<String, ReportElemEntry> map)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(label + " element map:");
            // Every page is walked, including repeated instances, so elements on a repeated page
            // ID are logged once per instance.
            for (int page = 0; page < report.Pages.Count; page++)
            {
                String id = (report.Pages[page] as Page).ID;

                sb.Append(LogSection(id, PageLocation.Header, map));
                sb.Append(LogSection(id, PageLocation.Body, map));
                sb.Append(LogSection(id, PageLocation.Footer, map));
            }

            Logging.LogMessage(sb.ToString());
        }

        private String LogSection(String page, PageLocation location, Dictionary<String, ReportElemEntry> map)
        {
            StringBuilder sb = new StringBuilder();

            // Each section scans the whole map and keeps the entries whose page ID and location
            // match.
            foreach (ReportElemEntry entry in map.Values)
            {
                if (entry.Page == page && entry.Location == location)
                {
                    sb.AppendLine(entry.Page + "/" + entry.Location + ", " + entry.ToString());
                }
            }

            return sb.ToString();
        }

        private void LogMap(String label, Report report, Dictionary<String, List<ReportElemEntry>> map)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(label + " element map:");
            // Same layout as the overload above, but for the original map, where each key can hold
            // several entries.
            for (int page = 0; page < report.Pages.Count; page++)
            {
                String id = (report.Pages[page] as Page).ID;

                sb.Append(LogSection(id, PageLocation.Header, map));
                sb.Append(LogSection(id, PageLocation.Body, map));
                sb.Append(LogSection(id, PageLocation.Footer, map));
            }

            Logging.LogMessage(sb.ToString());
        }

        private String LogSection(String page, PageLocation location, Dictionary<String, List<ReportElemEntry>> map)
        {
            StringBuilder sb = new StringBuilder();

            // Every entry in each list is checked, so duplicates stored under the same key are all
            // logged.
            foreach (List<ReportElemEntry> entryList in map.Values)
            {
                foreach (ReportElemEntry entry in entryList)
                {
                    if (entry.Page == page && entry.Location == location)
                    {
                        sb.AppendLine(entry.Page + "/" + entry.Location + ", " + entry.ToString());
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Holds a live reference to an element list, so the removal affects the report page that
        /// the list belongs to.
        /// </summary>
        private class CleanupEntry
        {
            private BaseReportElement m_elem;
            private ArrayList m_list;

            public CleanupEntry(ArrayList list, BaseReportElement elem)
            {
                m_list = list;
                m_elem = elem;
            }

            public void Cleanup()
            {
                // ArrayList.Remove removes the first entry equal to the element and does nothing
                // if none is found.
                m_list.Remove(m_elem);
            }
        }

        public void Error(IUpdateLog log)
        {
            // Logs ErrorInfo and then always throws a new Exception carrying that message.
            Logging.LogMessage("Error during Metadata Update: " + log.ErrorInfo);
            throw new Exception(log.ErrorInfo);
        }
        #endregion Exceptions

        #endregion UI Display - Doc/Wb/Slide
        #endregion UI Display Text
    }
}
