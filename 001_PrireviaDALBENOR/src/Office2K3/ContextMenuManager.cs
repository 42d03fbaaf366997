/*
 * Adds Run and Refresh report buttons to the host Office application's built-in right-click
 * command bars and keeps them in step with the document lifecycle. Each button is found again by
 * its Tag, which is built as document id + bar name + a run or refresh suffix, so opening,
 * activating, deactivating and closing a document all reach the same controls through FindControl.
 * DocumentOpen must come first, because it fills the list of bar names that every other method
 * walks. A right-click records the report under the cursor, and the button click handlers pass
 * that report to the engine's UI manager to run or refresh.
 */
using System;
using System.Collections;
using System.Reflection;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Office2K3
{
    public class ContextMenuManager
    {
        /// <summary>
        /// Host application object, held untyped; its runtime type picks the bar names, its Type
        /// object is the lock for the document callbacks, and CommandBars is read from it through
        /// reflection.
        /// </summary>
        private object m_app = null;
        /// <summary>
        /// Tag suffixes appended to docId + bar name; CleanupOldButtons also recognises buttons of
        /// this kind by these endings. For docId "D1" on the Excel "cell" bar the run tag is
        /// "D1cell_RUN" and the refresh tag is "D1cell_REFRESH".
        /// </summary>
        private const string TAGRUN = "_RUN";
        private const string TAGREFRESH = "_REFRESH";
        /// <summary>
        /// Report found under the last right-click; while it is null both click handlers do
        /// nothing.
        /// </summary>
        private Report m_activeReport = null;
        /// <summary>
        /// Holds a reference to each control added by CommandBarButtonsAdd.
        /// </summary>
        private ArrayList m_ContextMenuButtons = new ArrayList();
        /// <summary>
        /// Tags of every button this manager has added, so cleanup leaves them in place.
        /// </summary>
        private ArrayList m_ContextMenuButtonTags = new ArrayList();
        /// <summary>
        /// Bar names to manage, appended on every CreateContextMenuButtons call, so a name can
        /// appear more than once after several documents open; repeated visits do no harm because
        /// each step looks the tag up first.
        /// </summary>
        private ArrayList ContextMenusNames = new ArrayList();

        public ContextMenuManager(object application)
        {
            m_app = application;
        } // ContextMenuManager

        /// <summary>
        /// Runs the report recorded by the latest right-click.
        /// </summary>
        private void DoRunReportClick(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (m_activeReport != null)
            {
                Engine.Service.UIManager.DoRunReport(m_activeReport);
            }
        }

        private void DoRefreshReportClick(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            if (m_activeReport != null)
            {
                // Completion is reported through Sink_Callback, which does nothing with the
                // result.
                Engine.Service.UIManager.DoRefreshReport(new OperationComplete(Sink_Callback), m_activeReport, false);
            }
        }

        private void Sink_Callback(IResult result)
        {
        }

        public void DocumentOpen(string docId)
        {
            // Locking on the application's Type object serializes the open, activate, deactivate
            // and close handlers against each other, also across manager instances for the same
            // host type; DocumentBeforeRightClick does not take this lock.
            lock (m_app.GetType())
            {
                CreateContextMenuButtons(docId);
            }
        }// DocumentOpen

        public void DocumentActivated(string docId)
        {
            lock (m_app.GetType())
            {
                // Activation shows and enables this document's run and refresh buttons on every
                // managed bar.
                SetContextMenuState(docId, true, true);
            }
        }

        public void DocumentDeactivated(string docId)
        {
            lock (m_app.GetType())
            {
                // Deactivation hides this document's buttons but leaves them enabled.
                SetContextMenuState(docId, true, false);
            }
        }

        /// <summary>
        /// Deletes both buttons belonging to docId from every managed bar; a failure on one bar is
        /// logged and the loop goes on to the next.
        /// </summary>
        public void DocumentClose(string docId)
        {
            lock (m_app.GetType())
            {
                System.Object missing = Type.Missing;
                foreach (String barname in ContextMenusNames)
                {
                    try
                    {
                        CommandBar cb = GetCommandBar(barname);
                        if (cb != null)
                        {
                            int count;
                            String contorlName = docId + barname + TAGRUN;
                            String contorlName2 = docId + barname + TAGREFRESH;


                            /// since the Find Cotrol API does not return us all possible buttons and delete in this loop so we need to explicitly
                            /// call Findcontrol after delete a button
                            count = 5;
                            // The count caps deletions at five per tag. With two controls carrying
                            // the same tag, two deletes run and the third lookup returns null,
                            // ending the loop.
                            CommandBarControl CommandBarCtrl = cb.FindControl(missing, missing, contorlName, missing, missing);
                            while (CommandBarCtrl != null && count-- > 0)
                            {
                                CommandBarCtrl.Delete(missing);
                                CommandBarCtrl = cb.FindControl(missing, missing, contorlName, missing, missing);
                            }
                            
                            count = 5;
                            CommandBarCtrl = cb.FindControl(missing, missing, contorlName2, missing, missing);
                            while (CommandBarCtrl != null && count-- > 0)
                            {
                                CommandBarCtrl.Delete(missing);
                                CommandBarCtrl = cb.FindControl(missing, missing, contorlName2, missing, missing); 
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        Log.LogException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Called before a context menu opens: it looks up the report at the clicked target and
        /// enables the buttons only when one exists. The tags looked up here use an empty document
        /// id, so they are just bar name plus suffix.
        /// </summary>
        public void DocumentBeforeRightClick(Object target)
        {
            String docId = "";
            m_activeReport = Engine.Service.OfficeManager.GetActiveReport(target);
            bool haveActiveReport = (m_activeReport != null);

            SetContextMenuState(docId, haveActiveReport, true);
        }

        /// <summary>
        /// Applies the same Enabled and Visible values to the run and refresh button of docId on
        /// each managed bar; a bar that cannot be found, or a button that is absent, is skipped.
        /// </summary>
        private void SetContextMenuState(String docId, bool enabled, bool visible)
        {
            System.Object missing = Type.Missing;
            foreach (String barname in ContextMenusNames)
            {
                try
                {
                    CommandBar cb = GetCommandBar(barname);
                    if (cb != null)
                    {
                        String contorlName = docId + barname + TAGRUN;
                        String contorlName2 = docId + barname + TAGREFRESH;

                        CommandBarControl CommandBarCtrl = cb.FindControl(missing, missing, contorlName, missing, missing);
                        if (CommandBarCtrl != null)
                        {
                            CommandBarCtrl.Enabled = enabled;
                            CommandBarCtrl.Visible = visible;
                        }
                        CommandBarCtrl = cb.FindControl(missing, missing, contorlName2, missing, missing);
                        if (CommandBarCtrl != null)
                        {
                            CommandBarCtrl.Enabled = enabled;
                            CommandBarCtrl.Visible = visible;
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.LogException(e);
                }
            }
        }

        private CommandBar GetCommandBar(String barname)
        {
            try
            {
                // The application is untyped, so CommandBars is read through reflection and then
                // indexed by bar name; any exception here is logged and gives null, which callers
                // treat as skip this bar.
                return (m_app.GetType().InvokeMember("CommandBars", BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, null, m_app, null) as CommandBars)[barname];

            }
            catch (Exception e)
            {
                Log.LogException(e);
                return null;
            }
        }

        private void CreateContextMenuButtons(string docId)
        {
            // Only Excel, PowerPoint and Word hosts add bar names; for any other application
            // nothing is added, so this call creates no buttons.
            if (m_app is Prirevia.Office.Framework.Excel.Application)
            {
                ContextMenusNames.Add("cell");
            }
            else if (m_app is Prirevia.Office.Framework.PowerPoint.Application)
            {
                ContextMenusNames.Add("Table Cells");
                ContextMenusNames.Add("Shapes");
            }
            else if (m_app is Prirevia.Office.Framework.Word.Application)
            {
                ContextMenusNames.Add("Headings");
                ContextMenusNames.Add("Inline Picture");
                ContextMenusNames.Add("Tables");
                ContextMenusNames.Add("Table Cells");
                ContextMenusNames.Add("Table Headings");
                ContextMenusNames.Add("Table Lists");
                ContextMenusNames.Add("Table Pictures");
                ContextMenusNames.Add("Table Text");
                ContextMenusNames.Add("Whole Table");
                ContextMenusNames.Add("Text");
                ContextMenusNames.Add("Fields");
                ContextMenusNames.Add("Linked Text");
                ContextMenusNames.Add("Shapes");
                ContextMenusNames.Add("Floating Picture");
            }

            // Cleanup runs before adding, so the Word menus lose buttons left over from earlier
            // sessions, while buttons this manager added for open documents are kept.
            CleanupOldButtons();

            // Adds a run and refresh pair for this document to every listed bar, including bars
            // listed by earlier calls.
            foreach (String barname in ContextMenusNames)
            {
                CommandBarButtonsAdd(docId, barname);
            }
        }

        /// <summary>
        /// Adds the run and refresh buttons for one document to one bar, each only if no control
        /// with its tag exists yet, so repeated calls for the same document and bar add nothing.
        /// New tags are recorded so that CleanupOldButtons keeps them.
        /// </summary>
        private void CommandBarButtonsAdd(string docId, String barname)
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            System.Object missing = Type.Missing;
            try
            {
                CommandBar cb = GetCommandBar(barname);
                if (cb != null)
                {
                    String contorlName = docId + barname + TAGRUN;
                    CommandBarControl CommandBarCtrl = cb.FindControl(missing, missing, contorlName, missing, missing);
                    if (CommandBarCtrl == null)
                    {
                        // The final true is the Temporary argument of CommandBarControls.Add, so
                        // Office discards the control when the application closes.
                        CommandBarCtrl = cb.Controls.Add(MsoControlType.msoControlButton, Type.Missing, Type.Missing, Type.Missing, true);
                        (CommandBarCtrl as CommandBarButton).Caption = Resource.getMessage("MSG_PORTALTAB_RUN_REPORT");
                        (CommandBarCtrl as CommandBarButton).Click += new _CommandBarButtonEvents_ClickEventHandler(this.DoRunReportClick);
                        (CommandBarCtrl as CommandBarButton).BeginGroup = true;
                        (CommandBarCtrl as CommandBarButton).Tag = contorlName;
                        m_ContextMenuButtonTags.Add(contorlName);
                        (CommandBarCtrl as CommandBarButton).Visible = true;
                        m_ContextMenuButtons.Add(CommandBarCtrl);
                    }

                    String contorlName2 = docId + barname + TAGREFRESH;
                    CommandBarCtrl = cb.FindControl(missing, missing, contorlName2, missing, missing);
                    if (CommandBarCtrl == null)
                    {
                        CommandBarCtrl = cb.Controls.Add(MsoControlType.msoControlButton, Type.Missing, Type.Missing, Type.Missing, true);
                        (CommandBarCtrl as CommandBarButton).Caption = Resource.getMessage("MSG_MANAGETAB_REFRESH");
                        (CommandBarCtrl as CommandBarButton).Click += new _CommandBarButtonEvents_ClickEventHandler(this.DoRefreshReportClick);
                        (CommandBarCtrl as CommandBarButton).Tag = contorlName2;
                        m_ContextMenuButtonTags.Add(contorlName2);
                        (CommandBarCtrl as CommandBarButton).Visible = true;
                        m_ContextMenuButtons.Add(CommandBarCtrl);
                    }

                }
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }

            // Reached even when adding fails, because the exception is caught above.
            logEntry.Exit();
        }

        /// <summary>
        /// For Word only, deletes every control on the managed bars whose tag ends in the run or
        /// refresh suffix but is not in this manager's tag list. Errors on a bar are ignored
        /// without logging, unlike the other methods, which log them.
        /// </summary>
        private void CleanupOldButtons()
        {
            if (m_app is Prirevia.Office.Framework.Word.Application)
            {
                foreach (String barname in ContextMenusNames)
                {
                    try
                    {
                        CommandBar cb = GetCommandBar(barname);
                        if (cb != null)
                        {
                            foreach (CommandBarControl button in cb.Controls)
                            {
                                if (button.Tag != String.Empty)
                                {
                                    if ((button.Tag.EndsWith(TAGRUN) || button.Tag.EndsWith(TAGREFRESH)) && !m_ContextMenuButtonTags.Contains(button.Tag))
                                    {
                                        button.Delete(Type.Missing);
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

    }//ContextMenuManager
}//Prirevia.COC.Office2K3
