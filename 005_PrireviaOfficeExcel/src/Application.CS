using System;
using System.Linq;
using System.Collections.Generic;
using System.Timers;
using Prirevia.Office.Framework.Excel;
using System.Runtime.InteropServices;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Office;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Represents the entire Microsoft Excel application.
	/// </summary>
	public class Application: Framework.IWrapperObject, Framework.Excel.Application
	{
        private Microsoft.Office.Interop.Excel.Application m_obj;
        private WeakWrapper<Application> m_WeakWrapper;

        private Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDoubleClickEventHandler m_DG_SheetBeforeDoubleClick;
        private Microsoft.Office.Interop.Excel.AppEvents_SheetActivateEventHandler m_DG_SheetActivate;
        private Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeRightClickEventHandler m_DG_SheetBeforeRightClick;
        private Microsoft.Office.Interop.Excel.AppEvents_SheetCalculateEventHandler m_DG_SheetCalculate;
        private Microsoft.Office.Interop.Excel.AppEvents_SheetChangeEventHandler m_DG_SheetChange;
        private bool m_Suspended_SheetChange;
        private Microsoft.Office.Interop.Excel.AppEvents_SheetDeactivateEventHandler m_DG_SheetDeactivate;
        private Microsoft.Office.Interop.Excel.AppEvents_SheetFollowHyperlinkEventHandler m_DG_SheetFollowHyperlink;
        private Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableUpdateEventHandler m_DG_SheetPivotTableUpdate;
        private Microsoft.Office.Interop.Excel.AppEvents_SheetSelectionChangeEventHandler m_DG_SheetSelectionChange;
        private Microsoft.Office.Interop.Excel.AppEvents_WindowActivateEventHandler m_DG_WindowActivate;
        private Microsoft.Office.Interop.Excel.AppEvents_WindowDeactivateEventHandler m_DG_WindowDeactivate;
        private Microsoft.Office.Interop.Excel.AppEvents_WindowResizeEventHandler m_DG_WindowResize;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler m_DG_WorkbookActivate;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinInstallEventHandler m_DG_WorkbookAddinInstall;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinUninstallEventHandler m_DG_WorkbookAddinUninstall;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterSaveEventHandler m_DG_WorkbookAfterSave;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlExportEventHandler m_DG_WorkbookAfterXmlExport;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlImportEventHandler m_DG_WorkbookAfterXmlImport;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler m_DG_WorkbookBeforeClose;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforePrintEventHandler m_DG_WorkbookBeforePrint;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeSaveEventHandler m_DG_WorkbookBeforeSave;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlExportEventHandler m_DG_WorkbookBeforeXmlExport;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlImportEventHandler m_DG_WorkbookBeforeXmlImport;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookDeactivateEventHandler m_DG_WorkbookDeactivate;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler m_DG_WorkbookNewSheet;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler m_DG_WorkbookOpen;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableCloseConnectionEventHandler m_DG_WorkbookPivotTableCloseConnection;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableOpenConnectionEventHandler m_DG_WorkbookPivotTableOpenConnection;
        private Microsoft.Office.Interop.Excel.AppEvents_WorkbookSyncEventHandler m_DG_WorkbookSync;
        private Microsoft.Office.Interop.Excel.AppEvents_AfterCalculateEventHandler m_DG_AfterCalculate;
        private Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeEditEventHandler m_DG_ProtectedViewWindowBeforeEditEventHandler;

        private static WrapperDictionary<Application> s_Instances = new WrapperDictionary<Application>();

        public static Application Create(Microsoft.Office.Interop.Excel.Application obj)
        {
            Application result = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                result = s_Instances.Find(key);

                if (result == null)
                {
                    result = new Application(obj, key);
                }
            }
            return result;
        }

        public static Application Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.Application)
                return Create(obj as Microsoft.Office.Interop.Excel.Application);
            else
                return obj as Application;
        }

        private List<AppEvents_SheetBeforeDoubleClickEventHandler> 		m_List_SheetBeforeDoubleClick	 	= new List<AppEvents_SheetBeforeDoubleClickEventHandler>();
        private List<AppEvents_SheetActivateEventHandler> 				m_List_SheetActivate 				= new List<AppEvents_SheetActivateEventHandler>();
        private List<AppEvents_SheetBeforeRightClickEventHandler> 		m_List_SheetBeforeRightClick 		= new List<AppEvents_SheetBeforeRightClickEventHandler>();
        private List<AppEvents_SheetCalculateEventHandler> 				m_List_SheetCalculate 				= new List<AppEvents_SheetCalculateEventHandler>();
        private List<AppEvents_SheetChangeEventHandler> 				m_List_SheetChange 					= new List<AppEvents_SheetChangeEventHandler>();
        private List<AppEvents_SheetDeactivateEventHandler> 			m_List_SheetDeactivate 				= new List<AppEvents_SheetDeactivateEventHandler>();
        private List<AppEvents_SheetFollowHyperlinkEventHandler> 		m_List_SheetFollowHyperlink 		= new List<AppEvents_SheetFollowHyperlinkEventHandler>();
        private List<AppEvents_SheetPivotTableUpdateEventHandler> 		m_List_SheetPivotTableUpdate 		= new List<AppEvents_SheetPivotTableUpdateEventHandler>();
        private List<AppEvents_SheetSelectionChangeEventHandler> 		m_List_SheetSelectionChange 		= new List<AppEvents_SheetSelectionChangeEventHandler>();
        private List<AppEvents_WindowActivateEventHandler> 				m_List_WindowActivate 				= new List<AppEvents_WindowActivateEventHandler>();
        private List<AppEvents_WindowDeactivateEventHandler> 			m_List_WindowDeactivate 			= new List<AppEvents_WindowDeactivateEventHandler>();
        private List<AppEvents_WindowResizeEventHandler> 				m_List_WindowResize 				= new List<AppEvents_WindowResizeEventHandler>();
        private List<AppEvents_WorkbookActivateEventHandler> 			m_List_WorkbookActivate 			= new List<AppEvents_WorkbookActivateEventHandler>();
        private List<AppEvents_WorkbookAddinInstallEventHandler> 		m_List_WorkbookAddinInstall 		= new List<AppEvents_WorkbookAddinInstallEventHandler>();
        private List<AppEvents_WorkbookAddinUninstallEventHandler> 		m_List_WorkbookAddinUninstall 		= new List<AppEvents_WorkbookAddinUninstallEventHandler>();
        private List<AppEvents_WorkbookAfterSaveEventHandler> 			m_List_WorkbookAfterSave 			= new List<AppEvents_WorkbookAfterSaveEventHandler>();
        private List<AppEvents_WorkbookAfterXmlExportEventHandler> 		m_List_WorkbookAfterXmlExport 		= new List<AppEvents_WorkbookAfterXmlExportEventHandler>();
        private List<AppEvents_WorkbookAfterXmlImportEventHandler> 		m_List_WorkbookAfterXmlImport 		= new List<AppEvents_WorkbookAfterXmlImportEventHandler>();
        private List<AppEvents_WorkbookBeforeCloseEventHandler> 		m_List_WorkbookBeforeClose 			= new List<AppEvents_WorkbookBeforeCloseEventHandler>();
        private List<AppEvents_WorkbookBeforePrintEventHandler> 		m_List_WorkbookBeforePrint 			= new List<AppEvents_WorkbookBeforePrintEventHandler>();
        private List<AppEvents_WorkbookBeforeSaveEventHandler> 			m_List_WorkbookBeforeSave 			= new List<AppEvents_WorkbookBeforeSaveEventHandler>();
        private List<AppEvents_WorkbookBeforeXmlExportEventHandler> 	m_List_WorkbookBeforeXmlExport 		= new List<AppEvents_WorkbookBeforeXmlExportEventHandler>();
        private List<AppEvents_WorkbookBeforeXmlImportEventHandler> 	m_List_WorkbookBeforeXmlImport 		= new List<AppEvents_WorkbookBeforeXmlImportEventHandler>();
        private List<AppEvents_WorkbookDeactivateEventHandler> 			m_List_WorkbookDeactivate 			= new List<AppEvents_WorkbookDeactivateEventHandler>();
        private List<AppEvents_WorkbookNewSheetEventHandler> 			m_List_WorkbookNewSheet 			= new List<AppEvents_WorkbookNewSheetEventHandler>();
        private List<AppEvents_WorkbookOpenEventHandler> 				m_List_WorkbookOpen 				= new List<AppEvents_WorkbookOpenEventHandler>();
        private List<AppEvents_WorkbookPivotTableCloseConnectionEventHandler> 	m_List_WorkbookPivotTableCloseConnection 	= new List<AppEvents_WorkbookPivotTableCloseConnectionEventHandler>();
        private List<AppEvents_WorkbookPivotTableOpenConnectionEventHandler> 	m_List_WorkbookPivotTableOpenConnection 	= new List<AppEvents_WorkbookPivotTableOpenConnectionEventHandler>();
        private List<AppEvents_WorkbookSyncEventHandler> 						m_List_WorkbookSync 						= new List<AppEvents_WorkbookSyncEventHandler>();
        private List<AppEvents_AfterCalculateEventHandler> 						m_List_AfterCalculate 						= new List<AppEvents_AfterCalculateEventHandler>();
        private List<AppEvents_ProtectedViewWindowBeforeEditEventHandler> 		m_List_ProtectedViewWindowBeforeEdit 		= new List<AppEvents_ProtectedViewWindowBeforeEditEventHandler>();

        private Application(Microsoft.Office.Interop.Excel.Application obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Application>(key, this);
            s_Instances.Add(m_WeakWrapper);
            //Do Events
            WorkbookBeforeClose += new AppEvents_WorkbookBeforeCloseEventHandler(Application_WorkbookBeforeClose);
            WorkbookDeactivate += new AppEvents_WorkbookDeactivateEventHandler(Application_WorkbookDeactivate);
        }

        private bool closing = false;

        private void Application_WorkbookDeactivate(Framework.Excel.Workbook Wb)
        {
        }

        System.Timers.Timer m_Timer;
        void t_Tick(object sender, System.EventArgs e)
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        private void Application_WorkbookBeforeClose(Framework.Excel.Workbook Wb, ref bool Cancel)
        {
        }

        ~Application()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #region Events
        public event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick
        {
            add {
                m_List_SheetBeforeDoubleClick.Add(value);
                if (m_List_SheetBeforeDoubleClick.Count == 1)
                {
                    m_DG_SheetBeforeDoubleClick = new Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDoubleClickEventHandler(SheetBeforeDoubleClick_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetBeforeDoubleClick");
                    x.AddEventHandler(m_obj, m_DG_SheetBeforeDoubleClick);
                }
            }
            remove {
              m_List_SheetBeforeDoubleClick.Remove(value);
              if (m_List_SheetBeforeDoubleClick.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetBeforeDoubleClick");
                  x.RemoveEventHandler(m_obj, m_DG_SheetBeforeDoubleClick);
                  m_DG_SheetBeforeDoubleClick = null;
              }
            }
        }
        internal void SheetBeforeDoubleClick_Handler(System.Object Sh, Microsoft.Office.Interop.Excel.Range Target, ref System.Boolean Cancel)
        {
            foreach (var item in new List<AppEvents_SheetBeforeDoubleClickEventHandler>(m_List_SheetBeforeDoubleClick))
            {
                if (item != null)
                {
                    item(CastSheetObject(Sh), Prirevia.Office.Excel.Range.Create(Target), ref Cancel);
                }
            }
        }
        
        
        #endregion

		#region IApplication Members


        public void ActivateMicrosoftApp(Framework.Excel.XlMSApplication Index)
        {
            System.Action action = delegate
            {
                m_obj.ActivateMicrosoftApp((Microsoft.Office.Interop.Excel.XlMSApplication)Index);
            };
            ComRetry.Run(action);
        }

        public Framework.Excel.Range ActiveCell
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Range> action = delegate
                {
                    if(m_obj.ActiveCell == null)
                        return null;
                    return Range.Create(m_obj.ActiveCell);
                };
                return ComRetry.Return<Framework.Excel.Range>(action);
            }
        }

        public Framework.Excel.Chart ActiveChart
        {
            get 
            {
                System.Func<Framework.Excel.Chart> action = delegate
                {
                    if(m_obj.ActiveChart == null)
                        return null;
                    return Chart.Create(m_obj.ActiveChart);
                };
                return ComRetry.Return<Framework.Excel.Chart>(action);
            }
        }

        public Framework.Excel.DialogSheet ActiveDialog
        {
            get 
            {
                System.Func<Framework.Excel.DialogSheet> action = delegate
                {
                    if(m_obj.ActiveDialog == null)
                        return null;
                    return DialogSheet.Create(m_obj.ActiveDialog);
                };
                return ComRetry.Return<Framework.Excel.DialogSheet>(action);
            }
        }

        public Framework.Excel.MenuBar ActiveMenuBar
        {
            get 
            {
                System.Func<Framework.Excel.MenuBar> action = delegate
                {
                    if(m_obj.ActiveMenuBar == null)
                        return null;
                    return MenuBar.Create(m_obj.ActiveMenuBar);
                };
                return ComRetry.Return<Framework.Excel.MenuBar>(action);
            }
        }

        public string ActivePrinter
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.ActivePrinter;
                };
                return ComRetry.Return_US<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ActivePrinter = value;
                };
                ComRetry.Run_US(param);
            }
        }

        public Framework.IWrapperObject ActiveSheet
        {
            get 
            {
                System.Func<Framework.IWrapperObject> action = delegate
                {
                    dynamic obj = m_obj;
                    Framework.IWrapperObject result = CastSheetObject(obj.ActiveSheet);
                    return result;
                };
                return ComRetry.Return<Framework.IWrapperObject>(action);
            }
        }

        public Framework.Excel.Window ActiveWindow
        {
            get 
            {
                System.Func<Framework.Excel.Window> action = delegate
                {
                    if (m_obj.ActiveWindow == null)
                        return null;
                    return Window.Create(m_obj.ActiveWindow);
                };
                return ComRetry.Return<Framework.Excel.Window>(action);
            }
        }

        public Framework.Excel.Workbook ActiveWorkbook
        {
            get 
            {
                System.Func<Framework.Excel.Workbook> action = delegate
                {
                    if (m_obj.ActiveWorkbook == null)
                        return null;
                    return Workbook.Create(m_obj.ActiveWorkbook);
                };
                return ComRetry.Return<Framework.Excel.Workbook>(action);
            }
        }

        public void AddChartAutoFormat(object Chart, string Name, object Description)
        {
            System.Action action = delegate
            {
                m_obj.AddChartAutoFormat(Chart, Name, Description);
            };
            ComRetry.Run_US(action);
        }

        public void AddCustomList(object ListArray, object ByRow)
        {
            System.Action action = delegate
            {
                m_obj.AddCustomList(ListArray, ByRow);
            };
            ComRetry.Run_US(action);
        }

        public Prirevia.Office.Framework.Excel.AddIns AddIns
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.AddIns> action = delegate
                {
                    return Prirevia.Office.Excel.AddIns.Create(m_obj.AddIns);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.AddIns>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.ProtectedViewWindows ProtectedViewWindows
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.ProtectedViewWindows> action = delegate
                {
                    return Prirevia.Office.Excel.ProtectedViewWindows.Create(m_obj.ProtectedViewWindows);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.ProtectedViewWindows>(action);
            }
        }

        public bool AlertBeforeOverwriting
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.AlertBeforeOverwriting;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.AlertBeforeOverwriting = value;
                };
                ComRetry.Run(param);
            }
        }

        public string AltStartupPath
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.AltStartupPath;
                };
                return ComRetry.Return_US<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.AltStartupPath = value;
                };
                ComRetry.Run_US(param);
            }
        }

        public Prirevia.Office.Framework.Core.AnswerWizard AnswerWizard
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Core.AnswerWizard> action = delegate
                {
                    return Prirevia.Office.Core.AnswerWizard.Create(m_obj.AnswerWizard);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.AnswerWizard>(action);
            }
        }

        public bool ArbitraryXMLSupportAvailable
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ArbitraryXMLSupportAvailable;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
        }

        public bool AskToUpdateLinks
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.AskToUpdateLinks;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.AskToUpdateLinks = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Core.Assistant Assistant
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Core.Assistant> action = delegate
                {
                    return Prirevia.Office.Core.Assistant.Create(m_obj.Assistant);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.Assistant>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.AutoCorrect AutoCorrect
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.AutoCorrect> action = delegate
                {
                    return Prirevia.Office.Excel.AutoCorrect.Create(m_obj.AutoCorrect);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.AutoCorrect>(action);
            }
        }

        public bool AutoFormatAsYouTypeReplaceHyperlinks
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.AutoFormatAsYouTypeReplaceHyperlinks;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.AutoFormatAsYouTypeReplaceHyperlinks = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool AutoPercentEntry
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.AutoPercentEntry;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.AutoPercentEntry = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.AutoRecover AutoRecover
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.AutoRecover> action = delegate
                {
                    return Prirevia.Office.Excel.AutoRecover.Create(m_obj.AutoRecover);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.AutoRecover>(action);
            }
        }

        public Prirevia.Office.Framework.Core.MsoAutomationSecurity AutomationSecurity
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Core.MsoAutomationSecurity> action = delegate
                {
                    return (Prirevia.Office.Framework.Core.MsoAutomationSecurity)m_obj.AutomationSecurity;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.MsoAutomationSecurity>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.AutomationSecurity = (Microsoft.Office.Core.MsoAutomationSecurity)value;
                };
                ComRetry.Run(param);
            }
        }

        public int Build
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.Build;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public Prirevia.Office.Framework.Core.COMAddIns COMAddIns
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Core.COMAddIns> action = delegate
                {
                    return Prirevia.Office.Core.COMAddIns.Create(m_obj.COMAddIns);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.COMAddIns>(action);
            }
        }

        public void Calculate()
        {
            System.Action action = delegate
            {
                m_obj.Calculate();
            };
            ComRetry.Run(action);
        }

        public bool CalculateBeforeSave
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.CalculateBeforeSave;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.CalculateBeforeSave = value;
                };
                ComRetry.Run(param);
            }
        }

        public void CalculateFull()
        {
            System.Action action = delegate
            {
                m_obj.CalculateFull();
            };
            ComRetry.Run(action);
        }

        public void CalculateFullRebuild()
        {
            System.Action action = delegate
            {
                m_obj.CalculateFullRebuild();
            };
            ComRetry.Run(action);
        }

        public Framework.Excel.XlCalculation Calculation
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlCalculation> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlCalculation)m_obj.Calculation;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlCalculation>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Calculation = (Microsoft.Office.Interop.Excel.XlCalculation)value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.XlCalculationInterruptKey CalculationInterruptKey
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlCalculationInterruptKey> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlCalculationInterruptKey)m_obj.CalculationInterruptKey;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlCalculationInterruptKey>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.CalculationInterruptKey = (Microsoft.Office.Interop.Excel.XlCalculationInterruptKey)value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.XlCalculationState CalculationState
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlCalculationState> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlCalculationState)m_obj.CalculationState;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlCalculationState>(action);
            }
        }

        public int CalculationVersion
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.CalculationVersion;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public bool CanPlaySounds
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.CanPlaySounds;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
        }

        public bool CanRecordSounds
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.CanRecordSounds;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
        }

        public string Caption
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.Caption;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Caption = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool CellDragAndDrop
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.CellDragAndDrop;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.CellDragAndDrop = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.Range Cells
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Range> action = delegate
                {
                    return Range.Create(m_obj.Cells);
                };
                return ComRetry.Return<Framework.Excel.Range>(action);
            }
        }

        public double CentimetersToPoints(double Centimeters)
        {
            System.Func<System.Double> action = delegate
            {
                return m_obj.CentimetersToPoints(Centimeters);
            };
            return ComRetry.Return<System.Double>(action);
        }

        public Prirevia.Office.Framework.Excel.Sheets Charts
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Sheets> action = delegate
                {
                    return Prirevia.Office.Excel.Sheets.Create(m_obj.Charts);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Sheets>(action);
            }
        }

        public void CheckAbort(object KeepAbort)
        {
            System.Action action = delegate
            {
                m_obj.CheckAbort(KeepAbort);
            };
            ComRetry.Run(action);
        }

        public bool CheckSpelling(string Word, object CustomDictionary, object IgnoreUppercase)
        {
            System.Func<System.Boolean> action = delegate
            {
                return m_obj.CheckSpelling(Word, CustomDictionary, IgnoreUppercase);
            };
            return ComRetry.Return<System.Boolean>(action);
        }

        public bool ColorButtons
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ColorButtons;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ColorButtons = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.Range Columns
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Range> action = delegate
                {
                    return Range.Create(m_obj.Columns);
                };
                return ComRetry.Return<Framework.Excel.Range>(action);
            }
        }

        public Prirevia.Office.Framework.Core.CommandBars CommandBars
        {
            get
            {
                System.Func<Prirevia.Office.Framework.Core.CommandBars> action = delegate
                {
                    return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.CommandBars>(action);
            }
        }

        public Framework.Excel.XlCommandUnderlines CommandUnderlines
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlCommandUnderlines> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlCommandUnderlines)m_obj.CommandUnderlines;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlCommandUnderlines>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.CommandUnderlines = (Microsoft.Office.Interop.Excel.XlCommandUnderlines)value;
                };
                ComRetry.Run(param);
            }
        }

        public bool ConstrainNumeric
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ConstrainNumeric;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ConstrainNumeric = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool ControlCharacters
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ControlCharacters;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ControlCharacters = value;
                };
                ComRetry.Run(param);
            }
        }

        public string ConvertFormula(object Formula, Framework.Excel.XlReferenceStyle FromReferenceStyle, object ToReferenceStyle, object ToAbsolute, object RelativeTo)
        {
            System.Func<System.String> action = delegate
            {
                return m_obj.ConvertFormula(Formula, (Microsoft.Office.Interop.Excel.XlReferenceStyle)FromReferenceStyle, ToReferenceStyle, ToAbsolute, RelativeTo).ToString();
            };
            return ComRetry.Return<System.String>(action);
        }

        public bool CopyObjectsWithCells
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.CopyObjectsWithCells;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.CopyObjectsWithCells = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlCreator> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlCreator>(action);
            }
        }

        public Framework.Excel.XlMousePointer Cursor
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlMousePointer> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlMousePointer)m_obj.Cursor;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlMousePointer>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Cursor = (Microsoft.Office.Interop.Excel.XlMousePointer)value;
                };
                ComRetry.Run(param);
            }
        }

        public int CursorMovement
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.CursorMovement;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.CursorMovement = value;
                };
                ComRetry.Run(param);
            }
        }

        public int CustomListCount
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.CustomListCount;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public Framework.Excel.XlCutCopyMode CutCopyMode
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlCutCopyMode> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlCutCopyMode)m_obj.CutCopyMode;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlCutCopyMode>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.CutCopyMode = (Microsoft.Office.Interop.Excel.XlCutCopyMode)value;
                };
                ComRetry.Run(param);
            }
        }

        public int DDEAppReturnCode
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.DDEAppReturnCode;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public void DDEExecute(int Channel, string String)
        {
            System.Action action = delegate
            {
                m_obj.DDEExecute(Channel, String);
            };
            ComRetry.Run(action);
        }

        public int DDEInitiate(string App, string Topic)
        {
            System.Func<System.Int32> action = delegate
            {
                return m_obj.DDEInitiate(App, Topic);
            };
            return ComRetry.Return<System.Int32>(action);
        }

        public void DDEPoke(int Channel, object Item, object Data)
        {
            System.Action action = delegate
            {
                m_obj.DDEPoke(Channel, Item, Data);
            };
            ComRetry.Run(action);
        }

        public System.Array DDERequest(int Channel, string Item)
        {
            System.Func<System.Array> action = delegate
            {
                object result = m_obj.DDERequest(Channel, Item);
                return result as System.Array;
            };
            return ComRetry.Return<System.Array>(action);
        }

        public void DDETerminate(int Channel)
        {
            System.Action action = delegate
            {
                m_obj.DDETerminate(Channel);
            };
            ComRetry.Run(action);
        }

        public int DataEntryMode
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.DataEntryMode;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DataEntryMode = value;
                };
                ComRetry.Run(param);
            }
        }

        public string DecimalSeparator
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.DecimalSeparator;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DecimalSeparator = value;
                };
                ComRetry.Run(param);
            }
        }

        public string DefaultFilePath
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.DefaultFilePath;
                };
                return ComRetry.Return_US<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DefaultFilePath = value;
                };
                ComRetry.Run_US(param);
            }
        }

        public Framework.Excel.XlFileFormat DefaultSaveFormat
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlFileFormat> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlFileFormat)m_obj.DefaultSaveFormat;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlFileFormat>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DefaultSaveFormat = (Microsoft.Office.Interop.Excel.XlFileFormat)value;
                };
                ComRetry.Run(param);
            }
        }

        public int DefaultSheetDirection
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.DefaultSheetDirection;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DefaultSheetDirection = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.DefaultWebOptions DefaultWebOptions
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.DefaultWebOptions> action = delegate
                {
                    return Prirevia.Office.Excel.DefaultWebOptions.Create(m_obj.DefaultWebOptions);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.DefaultWebOptions>(action);
            }
        }

        public void DeleteChartAutoFormat(string Name)
        {
            System.Action action = delegate
            {
                m_obj.DeleteChartAutoFormat(Name);
            };
            ComRetry.Run(action);
        }

        public void DeleteCustomList(int ListNum)
        {
            System.Action action = delegate
            {
                m_obj.DeleteCustomList(ListNum);
            };
            ComRetry.Run(action);
        }

        public Prirevia.Office.Framework.Excel.Sheets DialogSheets
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Sheets> action = delegate
                {
                    return Prirevia.Office.Excel.Sheets.Create(m_obj.DialogSheets);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Sheets>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.Dialogs Dialogs
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Dialogs> action = delegate
                {
                    return Prirevia.Office.Excel.Dialogs.Create(m_obj.Dialogs);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Dialogs>(action);
            }
        }

        public bool DisplayAlerts
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayAlerts;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayAlerts = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayClipboardWindow
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayClipboardWindow;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayClipboardWindow = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.XlCommentDisplayMode DisplayCommentIndicator
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlCommentDisplayMode> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlCommentDisplayMode)m_obj.DisplayCommentIndicator;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlCommentDisplayMode>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayCommentIndicator = (Microsoft.Office.Interop.Excel.XlCommentDisplayMode)value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayDocumentActionTaskPane
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayDocumentActionTaskPane;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayDocumentActionTaskPane = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayExcel4Menus
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayExcel4Menus;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayExcel4Menus = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayFormulaBar
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayFormulaBar;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayFormulaBar = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayFullScreen
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayFullScreen;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayFullScreen = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayFunctionToolTips
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayFunctionToolTips;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayFunctionToolTips = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayInfoWindow
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayInfoWindow;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayInfoWindow = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayInsertOptions
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayInsertOptions;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayInsertOptions = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayNoteIndicator
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayNoteIndicator;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayNoteIndicator = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayPasteOptions
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayPasteOptions;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayPasteOptions = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayRecentFiles
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayRecentFiles;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayRecentFiles = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayScrollBars
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayScrollBars;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayScrollBars = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool DisplayStatusBar
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.DisplayStatusBar;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.DisplayStatusBar = value;
                };
                ComRetry.Run(param);
            }
        }

        public void DisplayXMLSourcePane(object XmlMap)
        {
            System.Action action = delegate
            {
                m_obj.DisplayXMLSourcePane(XmlMap);
            };
            ComRetry.Run(action);
        }

        public void DoubleClick()
        {
            System.Action action = delegate
            {
                m_obj.DoubleClick();
            };
            ComRetry.Run(action);
        }

        public bool EditDirectlyInCell
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.EditDirectlyInCell;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.EditDirectlyInCell = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool EnableAnimations
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.EnableAnimations;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.EnableAnimations = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool EnableAutoComplete
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.EnableAutoComplete;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.EnableAutoComplete = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.XlEnableCancelKey EnableCancelKey
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlEnableCancelKey> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlEnableCancelKey)m_obj.EnableCancelKey;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlEnableCancelKey>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.EnableCancelKey = (Microsoft.Office.Interop.Excel.XlEnableCancelKey)value;
                };
                ComRetry.Run(param);
            }
        }

        public bool EnableEvents
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.EnableEvents;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.EnableEvents = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool EnableSound
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.EnableSound;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.EnableSound = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool EnableTipWizard
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.EnableTipWizard;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.EnableTipWizard = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.ErrorCheckingOptions ErrorCheckingOptions
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.ErrorCheckingOptions> action = delegate
                {
                    return Prirevia.Office.Excel.ErrorCheckingOptions.Create(m_obj.ErrorCheckingOptions);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.ErrorCheckingOptions>(action);
            }
        }

        public object Evaluate(object Name)
        {
            System.Func<System.Object> action = delegate
            {
                return m_obj.Evaluate(Name);
            };
            return ComRetry.Return_US<System.Object>(action);
        }

        public Prirevia.Office.Framework.Excel.Sheets Excel4IntlMacroSheets
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Sheets> action = delegate
                {
                    return Prirevia.Office.Excel.Sheets.Create (m_obj.Excel4IntlMacroSheets);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Sheets>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.Sheets Excel4MacroSheets
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Sheets> action = delegate
                {
                    return Prirevia.Office.Excel.Sheets.Create (m_obj.Excel4MacroSheets);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Sheets>(action);
            }
        }

        public object ExecuteExcel4Macro(string String)
        {
            System.Func<System.Object> action = delegate
            {
                return m_obj.ExecuteExcel4Macro(String);
            };
            return ComRetry.Return<System.Object>(action);
        }

        public bool ExtendList
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ExtendList;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ExtendList = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Core.MsoFeatureInstall FeatureInstall
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Core.MsoFeatureInstall> action = delegate
                {
                    return (Prirevia.Office.Framework.Core.MsoFeatureInstall)m_obj.FeatureInstall;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.MsoFeatureInstall>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.FeatureInstall = (Microsoft.Office.Core.MsoFeatureInstall)value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Core.IFind FileFind
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Core.IFind> action = delegate
                {
                    return Prirevia.Office.Core.IFind.Create(m_obj.FileFind);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.IFind>(action);
            }
        }

        public Prirevia.Office.Framework.Core.FileSearch FileSearch
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Core.FileSearch> action = delegate
                {
                    return Prirevia.Office.Core.FileSearch.Create(m_obj.FileSearch);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.FileSearch>(action);
            }
        }

        public bool FindFile()
        {
            System.Func<System.Boolean> action = delegate
            {
                return m_obj.FindFile();
            };
            return ComRetry.Return<System.Boolean>(action);
        }

        public Framework.Excel.CellFormat FindFormat
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.CellFormat> action = delegate
                {
                    return CellFormat.Create(m_obj.FindFormat);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.CellFormat>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.FindFormat = (Microsoft.Office.Interop.Excel.CellFormat)value.UnderlyingCOMObject;
                };
                ComRetry.Run(param);
            }
        }

        public bool FixedDecimal
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.FixedDecimal;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.FixedDecimal = value;
                };
                ComRetry.Run(param);
            }
        }

        public int FixedDecimalPlaces
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.FixedDecimalPlaces;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.FixedDecimalPlaces = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool GenerateGetPivotData
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.GenerateGetPivotData;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.GenerateGetPivotData = value;
                };
                ComRetry.Run(param);
            }
        }

        public Array GetCustomListContents(int ListNum)
        {
            System.Func<System.Array> action = delegate
            {
                return m_obj.GetCustomListContents(ListNum) as System.Array;
            };
            return ComRetry.Return<System.Array>(action);
        }

        /// <summary>
        /// Returns the number that corresponds to the index of a custom list.
        /// </summary>
        public int GetCustomListNum(object ListArray)
        {
            System.Func<System.Int32> action = delegate
            {
                return m_obj.GetCustomListNum(ListArray);
            };
            return ComRetry.Return<System.Int32>(action);
        }

        public object GetOpenFilename(object FileFilter, object FilterIndex, object Title, object ButtonText, object MultiSelect)
        {
            System.Func<System.Object> action = delegate
            {
                return m_obj.GetOpenFilename(FileFilter, FilterIndex, Title, ButtonText, MultiSelect);
            };
            return ComRetry.Return<System.Object>(action);
        }

        public string GetPhonetic(object Text)
        {
            System.Func<System.String> action = delegate
            {
                return m_obj.GetPhonetic(Text);
            };
            return ComRetry.Return<System.String>(action);
        }

        public object GetSaveAsFilename(object InitialFilename, object FileFilter, object FilterIndex, object Title, object ButtonText)
        {
            System.Func<System.Object> action = delegate
            {
                return m_obj.GetSaveAsFilename(InitialFilename, FileFilter, FilterIndex, Title, ButtonText);
            };
            return ComRetry.Return<System.Object>(action);
        }

        public void Goto(object Reference, object Scroll)
        {
            System.Action action = delegate
            {
                m_obj.Goto(Reference, Scroll);
            };
            ComRetry.Run(action);
        }

        public double Height
        {
            get 
            {
                System.Func<System.Double> action = delegate
                {
                    return m_obj.Height;
                };
                return ComRetry.Return<System.Double>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Height = value;
                };
                ComRetry.Run(param);
            }
        }

        public void Help(object HelpFile, object HelpContextID)
        {
            System.Action action = delegate
            {
                m_obj.Help(HelpFile, HelpContextID);
            };
            ComRetry.Run(action);
        }

        public int Hinstance
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.Hinstance;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public int Hwnd
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.Hwnd;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public bool IgnoreRemoteRequests
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.IgnoreRemoteRequests;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.IgnoreRemoteRequests = value;
                };
                ComRetry.Run(param);
            }
        }

        public double InchesToPoints(double Inches)
        {
            System.Func<System.Double> action = delegate
            {
                return m_obj.InchesToPoints(Inches);
            };
            return ComRetry.Return<System.Double>(action);
        }

        public object InputBox(String Prompt, object Title, object Default, object Left, object Top, object HelpFile, object HelpContextID, object Type)
        {
            System.Func<System.Object> action = delegate
            {
                object inputBoxResult = m_obj.InputBox(Prompt, Title, Default, Left, Top, HelpFile, HelpContextID, Type);
                if (inputBoxResult is Microsoft.Office.Interop.Excel.Range) {
                return Prirevia.Office.Excel.Range.Create(inputBoxResult);
                }
                return inputBoxResult;
            };
            return ComRetry.Return_US<System.Object>(action);
        }

        public bool Interactive
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.Interactive;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Interactive = value;
                };
                ComRetry.Run(param);
            }
        }

        /// <summary>
        /// Returns the rectangular intersection of two or more ranges. 
        /// </summary>
        public Framework.Excel.Range Intersect(Framework.Excel.Range Arg1, Framework.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            System.Func<Prirevia.Office.Framework.Excel.Range> action = delegate
            {
                return Range.Create(m_obj.Intersect(Arg1.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Arg2.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            };
            return ComRetry.Return<Prirevia.Office.Framework.Excel.Range>(action);
        }

        public bool Iteration
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.Iteration;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Iteration = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Core.LanguageSettings LanguageSettings
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Core.LanguageSettings> action = delegate
                {
                    return Prirevia.Office.Core.LanguageSettings.Create(m_obj.LanguageSettings);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Core.LanguageSettings>(action);
            }
        }

        public bool LargeButtons
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.LargeButtons;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.LargeButtons = value;
                };
                ComRetry.Run(param);
            }
        }

        public double Left
        {
            get 
            {
                System.Func<System.Double> action = delegate
                {
                    return m_obj.Left;
                };
                return ComRetry.Return<System.Double>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Left = value;
                };
                ComRetry.Run(param);
            }
        }

        public string LibraryPath
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.LibraryPath;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public void MacroOptions(object Macro, object Description, object HasMenu, object MenuText, object HasShortcutKey, object ShortcutKey, object Category, object StatusBar, object HelpContextID, object HelpFile)
        {
            System.Action action = delegate
            {
                m_obj.MacroOptions(Macro, Description, HasMenu, MenuText, HasShortcutKey, ShortcutKey, Category, StatusBar, HelpContextID, HelpFile);
            };
            ComRetry.Run(action);
        }

        public void MailLogoff()
        {
            System.Action action = delegate
            {
                m_obj.MailLogoff();
            };
            ComRetry.Run(action);
        }

        public void MailLogon(object Name, object Password, object DownloadNewMail)
        {
            System.Action action = delegate
            {
                m_obj.MailLogon(Name, Password, DownloadNewMail);
            };
            ComRetry.Run(action);
        }

        public object MailSession
        {
            get 
            {
                System.Func<System.Object> action = delegate
                {
                    return m_obj.MailSession;
                };
                return ComRetry.Return<System.Object>(action);
            }
        }

        public Framework.Excel.XlMailSystem MailSystem
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlMailSystem> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlMailSystem)m_obj.MailSystem;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlMailSystem>(action);
            }
        }

        public bool MapPaperSize
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.MapPaperSize;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.MapPaperSize = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool MathCoprocessorAvailable
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.MathCoprocessorAvailable;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
        }

        public double MaxChange
        {
            get 
            {
                System.Func<System.Double> action = delegate
                {
                    return m_obj.MaxChange;
                };
                return ComRetry.Return<System.Double>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.MaxChange = value;
                };
                ComRetry.Run(param);
            }
        }

        public int MaxIterations
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.MaxIterations;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.MaxIterations = value;
                };
                ComRetry.Run(param);
            }
        }

        public int MemoryFree
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.MemoryFree;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public int MemoryTotal
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.MemoryTotal;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public int MemoryUsed
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.MemoryUsed;
                };
                return ComRetry.Return<System.Int32>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.MenuBars MenuBars
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.MenuBars> action = delegate
                {
                    return Prirevia.Office.Excel.MenuBars.Create(m_obj.MenuBars);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.MenuBars>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.Modules Modules
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Modules> action = delegate
                {
                    return Prirevia.Office.Excel.Modules.Create(m_obj.Modules);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Modules>(action);
            }
        }

        public bool MouseAvailable
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.MouseAvailable;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
        }

        public bool MoveAfterReturn
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.MoveAfterReturn;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.MoveAfterReturn = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.XlDirection MoveAfterReturnDirection
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlDirection> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlDirection)m_obj.MoveAfterReturnDirection;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlDirection>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.MoveAfterReturnDirection = (Microsoft.Office.Interop.Excel.XlDirection)value;
                };
                ComRetry.Run(param);
            }
        }

        public string Name
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.Name;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public Framework.Excel.Names Names
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Names> action = delegate
                {
                    return Prirevia.Office.Excel.Names.Create(m_obj.Names);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Names>(action);
            }
        }

        public string NetworkTemplatesPath
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.NetworkTemplatesPath;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public Framework.Excel.Workbook NextLetter()
        {
            System.Func<Prirevia.Office.Framework.Excel.Workbook> action = delegate
            {
                return Workbook.Create(m_obj.NextLetter());
            };
            return ComRetry.Return<Prirevia.Office.Framework.Excel.Workbook>(action);
        }

        public Prirevia.Office.Framework.Excel.ODBCErrors ODBCErrors
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.ODBCErrors> action = delegate
                {
                    return Prirevia.Office.Excel.ODBCErrors.Create(m_obj.ODBCErrors);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.ODBCErrors>(action);
            }
        }

        public int ODBCTimeout
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.ODBCTimeout;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ODBCTimeout = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.OLEDBErrors OLEDBErrors
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.OLEDBErrors> action = delegate
                {
                    return Prirevia.Office.Excel.OLEDBErrors.Create(m_obj.OLEDBErrors);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.OLEDBErrors>(action);
            }
        }

        public string OnCalculate
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OnCalculate;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.OnCalculate = value;
                };
                ComRetry.Run(param);
            }
        }

        public string OnData
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OnData;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.OnData = value;
                };
                ComRetry.Run(param);
            }
        }

        public string OnDoubleClick
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OnDoubleClick;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.OnDoubleClick = value;
                };
                ComRetry.Run(param);
            }
        }

        public string OnEntry
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OnEntry;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.OnEntry = value;
                };
                ComRetry.Run(param);
            }
        }

        public void OnKey(string Key, object Procedure)
        {
            System.Action action = delegate
            {
                m_obj.OnKey(Key, Procedure);
            };
            ComRetry.Run_US(action);
        }

        public void OnRepeat(string Text, string Procedure)
        {
            System.Action action = delegate
            {
                m_obj.OnRepeat(Text, Procedure);
            };
            ComRetry.Run(action);
        }

        public string OnSheetActivate
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OnSheetActivate;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.OnSheetActivate = value;
                };
                ComRetry.Run(param);
            }
        }

        public string OnSheetDeactivate
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OnSheetDeactivate;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.OnSheetDeactivate = value;
                };
                ComRetry.Run(param);
            }
        }

        public void OnTime(object EarliestTime, string Procedure, object LatestTime, object Schedule)
        {
            System.Action action = delegate
            {
                m_obj.OnTime(EarliestTime, Procedure, LatestTime, Schedule);
            };
            ComRetry.Run(action);
        }

        public void OnUndo(string Text, string Procedure)
        {
            System.Action action = delegate
            {
                m_obj.OnUndo(Text, Procedure);
            };
            ComRetry.Run(action);
        }

        public string OnWindow
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OnWindow;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.OnWindow = value;
                };
                ComRetry.Run(param);
            }
        }

        public string OperatingSystem
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OperatingSystem;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public string OrganizationName
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.OrganizationName;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public Framework.Excel.Application Parent
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Application> action = delegate
                {
                    return Prirevia.Office.Excel.Application.Create(m_obj.Parent);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Application>(action);
            }
        }

        public string Path
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.Path;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public string PathSeparator
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.PathSeparator;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public bool PivotTableSelection
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.PivotTableSelection;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.PivotTableSelection = value;
                };
                ComRetry.Run(param);
            }
        }

        public string ProductCode
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.ProductCode;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public bool PromptForSummaryInfo
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.PromptForSummaryInfo;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.PromptForSummaryInfo = value;
                };
                ComRetry.Run(param);
            }
        }

        public void Quit()
        {
            System.Action action = delegate
            {
                m_obj.Quit();
            };
            ComRetry.Run(action);
        }

        public Prirevia.Office.Framework.Excel.RTD RTD
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.RTD> action = delegate
                {
                    return Prirevia.Office.Excel.RTD.Create(m_obj.RTD);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.RTD>(action);
            }
        }

        public bool Ready
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.Ready;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.RecentFiles RecentFiles
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.RecentFiles> action = delegate
                {
                    return Prirevia.Office.Excel.RecentFiles.Create(m_obj.RecentFiles);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.RecentFiles>(action);
            }
        }

        public void RecordMacro(object BasicCode, object XlmCode)
        {
            System.Action action = delegate
            {
                m_obj.RecordMacro(BasicCode, XlmCode);
            };
            ComRetry.Run(action);
        }

        public bool RecordRelative
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.RecordRelative;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
        }

        public Framework.Excel.XlReferenceStyle ReferenceStyle
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlReferenceStyle> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlReferenceStyle)m_obj.ReferenceStyle;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlReferenceStyle>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ReferenceStyle = (Microsoft.Office.Interop.Excel.XlReferenceStyle)value;
                };
                ComRetry.Run(param);
            }
        }

        /// <summary>
        /// Registers an Microsoft Excel library (XLL) located at the specified path. Return True if the registration succeeded.
        /// </summary>
        public bool RegisterXLL(string Filename)
        {
            System.Func<System.Boolean> action = delegate
            {
                return m_obj.RegisterXLL(Filename);
            };
            return ComRetry.Return<System.Boolean>(action);
        }

        public void Repeat()
        {
            System.Action action = delegate
            {
                m_obj.Repeat();
            };
            ComRetry.Run(action);
        }

        public Framework.Excel.CellFormat ReplaceFormat
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.CellFormat> action = delegate
                {
                    return CellFormat.Create(m_obj.ReplaceFormat);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.CellFormat>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ReplaceFormat = (Microsoft.Office.Interop.Excel.CellFormat)value.UnderlyingCOMObject;
                };
                ComRetry.Run(param);
            }
        }

        public void ResetTipWizard()
        {
            System.Action action = delegate
            {
                m_obj.ResetTipWizard();
            };
            ComRetry.Run(action);
        }

        public bool RollZoom
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.RollZoom;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.RollZoom = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.Range Rows
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Range> action = delegate
                {
                    return Range.Create(m_obj.Rows);
                };
                return ComRetry.Return<Framework.Excel.Range>(action);
            }
        }

        public object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            System.Func<System.Object> action = delegate
            {
                return m_obj.Run(Macro, Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);
            };
            return ComRetry.Return<System.Object>(action);
        }

        public void Save(object Filename)
        {
            System.Action action = delegate
            {
                m_obj.Save(Filename);
            };
            ComRetry.Run(action);
        }

        public void SaveWorkspace(object Filename)
        {
            System.Action action = delegate
            {
                m_obj.SaveWorkspace(Filename);
            };
            ComRetry.Run(action);
        }

        public bool ScreenUpdating
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ScreenUpdating;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ScreenUpdating = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.IWrapperObject Selection
        {
            get 
            {
                using (new USCultureSwitcher()) {
                    
                    if (m_obj.Selection is Microsoft.Office.Interop.Excel.Range) {
                    return Prirevia.Office.Excel.Range.Create(m_obj.Selection);
                    }
                    else if (m_obj.Selection is Microsoft.Office.Interop.Excel.ShapeRange) {
                    return Prirevia.Office.Excel.ShapeRange.Create(m_obj.Selection);
                    }
                    else if (m_obj.Selection is Microsoft.Office.Interop.Excel.Shape) {
                    return Prirevia.Office.Excel.Shape.Create(m_obj.Selection);
                    }
                    else if (m_obj.Selection is Microsoft.Office.Interop.Excel.Picture) {
                    return Prirevia.Office.Excel.Picture.Create(m_obj.Selection);
                    }
                    else {
                    return null;
                    }
                }
            }
        }

        public void SendKeys(object Keys, object Wait)
        {
            System.Action action = delegate
            {
                m_obj.SendKeys(Keys, Wait);
            };
            ComRetry.Run(action);
        }

        public void SetDefaultChart(object FormatName, object Gallery)
        {
            System.Action action = delegate
            {
                m_obj.SetDefaultChart(FormatName, Gallery);
            };
            ComRetry.Run(action);
        }

        public Prirevia.Office.Framework.Excel.Sheets Sheets
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Sheets> action = delegate
                {
                    return Prirevia.Office.Excel.Sheets.Create (m_obj.Sheets);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Sheets>(action);
            }
        }

        public int SheetsInNewWorkbook
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.SheetsInNewWorkbook;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.SheetsInNewWorkbook = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool ShowChartTipNames
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ShowChartTipNames;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ShowChartTipNames = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool ShowChartTipValues
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ShowChartTipValues;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ShowChartTipValues = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool ShowStartupDialog
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ShowStartupDialog;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ShowStartupDialog = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool ShowToolTips
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ShowToolTips;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ShowToolTips = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool ShowWindowsInTaskbar
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.ShowWindowsInTaskbar;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ShowWindowsInTaskbar = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.SmartTagRecognizers SmartTagRecognizers
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.SmartTagRecognizers> action = delegate
                {
                    return Prirevia.Office.Excel.SmartTagRecognizers.Create(m_obj.SmartTagRecognizers);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.SmartTagRecognizers>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.Speech Speech
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Speech> action = delegate
                {
                    return Prirevia.Office.Excel.Speech.Create(m_obj.Speech);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Speech>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.SpellingOptions SpellingOptions
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.SpellingOptions> action = delegate
                {
                    return Prirevia.Office.Excel.SpellingOptions.Create(m_obj.SpellingOptions);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.SpellingOptions>(action);
            }
        }

        public string StandardFont
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.StandardFont;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.StandardFont = value;
                };
                ComRetry.Run(param);
            }
        }

        public double StandardFontSize
        {
            get 
            {
                System.Func<System.Double> action = delegate
                {
                    return m_obj.StandardFontSize;
                };
                return ComRetry.Return<System.Double>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.StandardFontSize = value;
                };
                ComRetry.Run(param);
            }
        }

        public string StartupPath
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.StartupPath;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public object StatusBar
        {
            get 
            {
                System.Func<System.Object> action = delegate
                {
                    return m_obj.StatusBar;
                };
                return ComRetry.Return<System.Object>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.StatusBar = value;
                };
                ComRetry.Run(param);
            }
        }

        public object Support(object Object, int ID, object arg)
        {
            System.Func<System.Object> action = delegate
            {
                return m_obj.Support(Object, ID, arg);
            };
            return ComRetry.Return<System.Object>(action);
        }

        public string TemplatesPath
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.TemplatesPath;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public Framework.Excel.Range ThisCell
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Range> action = delegate
                {
                    return Range.Create(m_obj.ThisCell);
                };
                return ComRetry.Return<Framework.Excel.Range>(action);
            }
        }

        public Framework.Excel.Workbook ThisWorkbook
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Workbook> action = delegate
                {
                    return Workbook.Create(m_obj.ThisWorkbook);
                };
                return ComRetry.Return<Framework.Excel.Workbook>(action);
            }
        }

        public string ThousandsSeparator
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.ThousandsSeparator;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.ThousandsSeparator = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.Toolbars Toolbars
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Toolbars> action = delegate
                {
                    return Prirevia.Office.Excel.Toolbars.Create(m_obj.Toolbars);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Toolbars>(action);
            }
        }

        public double Top
        {
            get 
            {
                System.Func<System.Double> action = delegate
                {
                    return m_obj.Top;
                };
                return ComRetry.Return<System.Double>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Top = value;
                };
                ComRetry.Run(param);
            }
        }

        public string TransitionMenuKey
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.TransitionMenuKey;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.TransitionMenuKey = value;
                };
                ComRetry.Run(param);
            }
        }

        public int TransitionMenuKeyAction
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.TransitionMenuKeyAction;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.TransitionMenuKeyAction = value;
                };
                ComRetry.Run(param);
            }
        }

        public bool TransitionNavigKeys
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.TransitionNavigKeys;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.TransitionNavigKeys = value;
                };
                ComRetry.Run(param);
            }
        }

        public int UILanguage
        {
            get 
            {
                System.Func<System.Int32> action = delegate
                {
                    return m_obj.UILanguage;
                };
                return ComRetry.Return<System.Int32>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.UILanguage = value;
                };
                ComRetry.Run(param);
            }
        }

        public void Undo()
        {
            System.Action action = delegate
            {
                m_obj.Undo();
            };
            ComRetry.Run(action);
        }

        public Framework.Excel.Range Union(Framework.Excel.Range Arg1, Framework.Excel.Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            System.Func<Prirevia.Office.Framework.Excel.Range> action = delegate
            {
                return Range.Create(m_obj.Union(Arg1.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Arg2.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30));
            };
            return ComRetry.Return<Prirevia.Office.Framework.Excel.Range>(action);
        }

        public double UsableHeight
        {
            get 
            {
                System.Func<System.Double> action = delegate
                {
                    return m_obj.UsableHeight;
                };
                return ComRetry.Return<System.Double>(action);
            }
        }

        public double UsableWidth
        {
            get 
            {
                System.Func<System.Double> action = delegate
                {
                    return m_obj.UsableWidth;
                };
                return ComRetry.Return<System.Double>(action);
            }
        }

        public bool UseSystemSeparators
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.UseSystemSeparators;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.UseSystemSeparators = value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.UsedObjects UsedObjects
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.UsedObjects> action = delegate
                {
                    return Prirevia.Office.Excel.UsedObjects.Create(m_obj.UsedObjects);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.UsedObjects>(action);
            }
        }

        public bool UserControl
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.UserControl;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.UserControl = value;
                };
                ComRetry.Run(param);
            }
        }

        public string UserLibraryPath
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.UserLibraryPath;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public string UserName
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.UserName;
                };
                return ComRetry.Return<System.String>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.UserName = value;
                };
                ComRetry.Run(param);
            }
        }

        public string Value
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.Value;
                };
                return ComRetry.Return<System.String>(action);
            }
        }

        public string Version
        {
            get 
            {
                System.Func<System.String> action = delegate
                {
                    return m_obj.Version;
                };
                return ComRetry.Return_US<System.String>(action);
            }
        }

        public bool Visible
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.Visible;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Visible = value;
                };
                ComRetry.Run(param);
            }
        }

        public void Volatile(object Volatile)
        {
            System.Action action = delegate
            {
                m_obj.Volatile(Volatile);
            };
            ComRetry.Run(action);
        }

        public bool Wait(object Time)
        {
            System.Func<System.Boolean> action = delegate
            {
                return m_obj.Wait(Time);
            };
            return ComRetry.Return<System.Boolean>(action);
        }

        public Prirevia.Office.Framework.Excel.Watches Watches
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Watches> action = delegate
                {
                    return Prirevia.Office.Excel.Watches.Create(m_obj.Watches);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Watches>(action);
            }
        }

        public double Width
        {
            get 
            {
                System.Func<System.Double> action = delegate
                {
                    return m_obj.Width;
                };
                return ComRetry.Return<System.Double>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.Width = value;
                };
                ComRetry.Run(param);
            }
        }

        public Framework.Excel.XlWindowState WindowState
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.XlWindowState> action = delegate
                {
                    return (Prirevia.Office.Framework.Excel.XlWindowState)m_obj.WindowState;
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.XlWindowState>(action);
            }
            set
            {
                System.Action param = delegate
                {
                    m_obj.WindowState = (Microsoft.Office.Interop.Excel.XlWindowState)value;
                };
                ComRetry.Run(param);
            }
        }

        public Prirevia.Office.Framework.Excel.Windows Windows
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Windows> action = delegate
                {
                    return Prirevia.Office.Excel.Windows.Create(m_obj.Windows);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Windows>(action);
            }
        }

        public bool WindowsForPens
        {
            get 
            {
                System.Func<System.Boolean> action = delegate
                {
                    return m_obj.WindowsForPens;
                };
                return ComRetry.Return<System.Boolean>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.Workbooks Workbooks
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Workbooks> action = delegate
                {
                    return Prirevia.Office.Excel.Workbooks.Create (m_obj.Workbooks);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Workbooks>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.WorksheetFunction WorksheetFunction
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.WorksheetFunction> action = delegate
                {
                    return Prirevia.Office.Excel.WorksheetFunction.Create(m_obj.WorksheetFunction);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.WorksheetFunction>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.Sheets Worksheets
        {
            get 
            {
                System.Func<Prirevia.Office.Framework.Excel.Sheets> action = delegate
                {
                    return Prirevia.Office.Excel.Sheets.Create (m_obj.Worksheets);
                };
                return ComRetry.Return<Prirevia.Office.Framework.Excel.Sheets>(action);
            }
        }

        public Prirevia.Office.Framework.Excel.Range get_Caller(object Index)
        {
            using (new USCultureSwitcher())
            {
                try
                {
                    object caller = ((Microsoft.Office.Interop.Excel._Application)(m_obj)).get_Caller(Index);
                    if (caller is Microsoft.Office.Interop.Excel.Range)
                    {
                        return Range.Create(caller);
                    }
                    return null;
                }
                catch
                {
                    object c = m_obj.GetType().InvokeMember("get_Caller", System.Reflection.BindingFlags.InvokeMethod, null, m_obj, new object[] {
				Index
			});
                    if (c is Microsoft.Office.Interop.Excel.Range)
                    {
                        return Range.Create(c);
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the names of the formats that are currently in the Clipboard.
        /// </summary>
        public object get_ClipboardFormats(object Index)
        {
	return Prirevia.Office.Framework.Office.ComRetry.Return<object>(delegate
				{
	return ((Microsoft.Office.Interop.Excel._Application)(m_obj)).get_ClipboardFormats(Index);
	});
        }

        /// <summary>
        /// Returns information about the file converters that are available to Microsoft Excel.
        /// </summary>
        public object get_FileConverters(object Index1, object Index2)
        {
	return Prirevia.Office.Framework.Office.ComRetry.Return<object>(delegate
				{
	return ((Microsoft.Office.Interop.Excel._Application)(m_obj)).get_FileConverters(Index1, Index2);
	});
        }

        public Prirevia.Office.Framework.Core.FileDialog get_FileDialog(Prirevia.Office.Framework.Core.MsoFileDialogType fileDialogType)
        {
	return Prirevia.Office.Framework.Office.ComRetry.Return<Prirevia.Office.Framework.Core.FileDialog>(delegate
				{
	return Prirevia.Office.Core.FileDialog.Create(m_obj.get_FileDialog((Microsoft.Office.Core.MsoFileDialogType)fileDialogType));
	});
        }

        public object get_International(object Index)
        {
	return Prirevia.Office.Framework.Office.ComRetry.Return_US<object>(delegate
				{
	return ((Microsoft.Office.Interop.Excel._Application)(m_obj)).get_International(Index);
	});
        }

        /// <summary>
        /// Returns information about previous selections. 
        /// </summary>
        public object get_PreviousSelections(object Index)
        {
	return Prirevia.Office.Framework.Office.ComRetry.Return<object>(delegate
				{
	return ((Microsoft.Office.Interop.Excel._Application)(m_obj)).get_PreviousSelections(Index);
	});
        }

        /// <summary>
        /// Returns a Range object that represents a cell or a range of cells.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range get_Range(object Cell1, object Cell2)
        {
            using (new USCultureSwitcher())
            {
                if (Cell1 is Prirevia.Office.Framework.Excel.Range)
                    Cell1 = ((Prirevia.Office.Framework.Excel.Range)Cell1).UnderlyingCOMObject;
                if (Cell2 is Prirevia.Office.Framework.Excel.Range)
                    Cell2 = ((Prirevia.Office.Framework.Excel.Range)Cell2).UnderlyingCOMObject;

                return Range.Create(((Microsoft.Office.Interop.Excel._Application)(m_obj)).get_Range(Cell1, Cell2));
            }
        }

        /// <summary>
        /// Returns an array of XLL and Automation add-in functions. 
        /// </summary>
        public object get_RegisteredFunctions(object Index1, object Index2)
        {
	return Prirevia.Office.Framework.Office.ComRetry.Return<object>(delegate
				{
	return ((Microsoft.Office.Interop.Excel._Application)(m_obj)).get_RegisteredFunctions(Index1, Index2);
	});
        }

        /// <summary>
        /// Returns a specific shortcut menu.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Menu get_ShortcutMenus(Int32 Index)
        {
	return Prirevia.Office.Framework.Office.ComRetry.Return<Prirevia.Office.Framework.Excel.Menu>(delegate
				{
	return Prirevia.Office.Excel.Menu.Create(m_obj.get_ShortcutMenus(Index));
	});
        }
        #region Private Event Wrappers
              public event Prirevia.Office.Framework.Excel.AppEvents_SheetActivateEventHandler SheetActivate {
            add {
                m_List_SheetActivate.Add(value);
                if (m_List_SheetActivate.Count == 1)
                {
                    m_DG_SheetActivate = new Microsoft.Office.Interop.Excel.AppEvents_SheetActivateEventHandler(SheetActivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetActivate");
                    x.AddEventHandler(m_obj, m_DG_SheetActivate);
                }
            }
            remove {
              m_List_SheetActivate.Remove(value);
              if (m_List_SheetActivate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetActivate");
                  x.RemoveEventHandler(m_obj, m_DG_SheetActivate);
                  m_DG_SheetActivate = null;
              }
            }
        }
        private void SheetActivate_Handler(System.Object Sh)
        {
            foreach (var item in new List<AppEvents_SheetActivateEventHandler>(m_List_SheetActivate))
            {
                if (item != null)
                {
                    item(CastSheetObject(Sh));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick {
            add {
                m_List_SheetBeforeRightClick.Add(value);
                if (m_List_SheetBeforeRightClick.Count == 1)
                {
                    m_DG_SheetBeforeRightClick = new Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeRightClickEventHandler(SheetBeforeRightClick_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetBeforeRightClick");
                    x.AddEventHandler(m_obj, m_DG_SheetBeforeRightClick);
                }
            }
            remove {
              m_List_SheetBeforeRightClick.Remove(value);
              if (m_List_SheetBeforeRightClick.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetBeforeRightClick");
                  x.RemoveEventHandler(m_obj, m_DG_SheetBeforeRightClick);
                  m_DG_SheetBeforeRightClick = null;
              }
            }
        }
        private void SheetBeforeRightClick_Handler(System.Object Sh, Microsoft.Office.Interop.Excel.Range Target, ref System.Boolean Cancel)
        {
            foreach (var item in new List<AppEvents_SheetBeforeRightClickEventHandler>(m_List_SheetBeforeRightClick))
            {
                if (item != null)
                {
                    item(CastSheetObject(Sh), Prirevia.Office.Excel.Range.Create(Target), ref Cancel);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_SheetCalculateEventHandler SheetCalculate {
            add {
                m_List_SheetCalculate.Add(value);
                if (m_List_SheetCalculate.Count == 1)
                {
                    m_DG_SheetCalculate = new Microsoft.Office.Interop.Excel.AppEvents_SheetCalculateEventHandler(SheetCalculate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetCalculate");
                    x.AddEventHandler(m_obj, m_DG_SheetCalculate);
                }
            }
            remove {
              m_List_SheetCalculate.Remove(value);
              if (m_List_SheetCalculate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetCalculate");
                  x.RemoveEventHandler(m_obj, m_DG_SheetCalculate);
                  m_DG_SheetCalculate = null;
              }
            }
        }
        private void SheetCalculate_Handler(System.Object Sh)
        {
            foreach (var item in new List<AppEvents_SheetCalculateEventHandler>(m_List_SheetCalculate))
            {
                if (item != null)
                {
                    item(CastSheetObject(Sh));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_SheetChangeEventHandler SheetChange {
            add {
                m_List_SheetChange.Add(value);
                if (m_List_SheetChange.Count == 1)
                {
                    m_DG_SheetChange = new Microsoft.Office.Interop.Excel.AppEvents_SheetChangeEventHandler(SheetChange_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetChange");
                    //event can be suspended
                    if (!m_Suspended_SheetChange)
                    {
                        x.AddEventHandler(m_obj, m_DG_SheetChange);
                    }
                }
            }
            remove {
              m_List_SheetChange.Remove(value);
              if (m_List_SheetChange.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetChange");
                  //event can be suspended
                  if (!m_Suspended_SheetChange)
                  {
                      x.RemoveEventHandler(m_obj, m_DG_SheetChange);
                  }
                  m_DG_SheetChange = null;
              }
            }
        }
        public bool SheetChangeSuspended {
			get {
				return m_Suspended_SheetChange;
			}
			set {
				if (value != m_Suspended_SheetChange) {
					m_Suspended_SheetChange = value;
					if (m_DG_SheetChange != null) {
						if (value) {
							Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetChange");
							x.RemoveEventHandler(m_obj, m_DG_SheetChange);
						
						} else {
							Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetChange");
							x.AddEventHandler(m_obj, m_DG_SheetChange);
						}

					}
				}
			}
        }
        private void SheetChange_Handler(System.Object Sh, Microsoft.Office.Interop.Excel.Range Target)
        {
			if (!m_Suspended_SheetChange) {
				foreach (var item in new List<AppEvents_SheetChangeEventHandler>(m_List_SheetChange))
				{
					if (item != null)
					{
						item(CastSheetObject(Sh), Prirevia.Office.Excel.Range.Create(Target));
					}
				}
			}
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_SheetDeactivateEventHandler SheetDeactivate {
            add {
                m_List_SheetDeactivate.Add(value);
                if (m_List_SheetDeactivate.Count == 1)
                {
                    m_DG_SheetDeactivate = new Microsoft.Office.Interop.Excel.AppEvents_SheetDeactivateEventHandler(SheetDeactivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetDeactivate");
                    x.AddEventHandler(m_obj, m_DG_SheetDeactivate);
                }
            }
            remove {
              m_List_SheetDeactivate.Remove(value);
              if (m_List_SheetDeactivate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetDeactivate");
                  x.RemoveEventHandler(m_obj, m_DG_SheetDeactivate);
                  m_DG_SheetDeactivate = null;
              }
            }
        }
        private void SheetDeactivate_Handler(System.Object Sh)
        {
            foreach (var item in new List<AppEvents_SheetDeactivateEventHandler>(m_List_SheetDeactivate))
            {
                if (item != null)
                {
                    item(CastSheetObject(Sh));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink {
            add {
                m_List_SheetFollowHyperlink.Add(value);
                if (m_List_SheetFollowHyperlink.Count == 1)
                {
                    m_DG_SheetFollowHyperlink = new Microsoft.Office.Interop.Excel.AppEvents_SheetFollowHyperlinkEventHandler(SheetFollowHyperlink_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetFollowHyperlink");
                    x.AddEventHandler(m_obj, m_DG_SheetFollowHyperlink);
                }
            }
            remove {
              m_List_SheetFollowHyperlink.Remove(value);
              if (m_List_SheetFollowHyperlink.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetFollowHyperlink");
                  x.RemoveEventHandler(m_obj, m_DG_SheetFollowHyperlink);
                  m_DG_SheetFollowHyperlink = null;
              }
            }
        }
        private void SheetFollowHyperlink_Handler(System.Object Sh, Microsoft.Office.Interop.Excel.Hyperlink Target)
        {
            foreach (var item in new List<AppEvents_SheetFollowHyperlinkEventHandler>(m_List_SheetFollowHyperlink))
            {
                if (item != null)
                {
                    item(CastSheetObject(Sh), Prirevia.Office.Excel.Hyperlink.Create(Target));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate {
            add {
                m_List_SheetPivotTableUpdate.Add(value);
                if (m_List_SheetPivotTableUpdate.Count == 1)
                {
                    m_DG_SheetPivotTableUpdate = new Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableUpdateEventHandler(SheetPivotTableUpdate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetPivotTableUpdate");
                    x.AddEventHandler(m_obj, m_DG_SheetPivotTableUpdate);
                }
            }
            remove {
              m_List_SheetPivotTableUpdate.Remove(value);
              if (m_List_SheetPivotTableUpdate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetPivotTableUpdate");
                  x.RemoveEventHandler(m_obj, m_DG_SheetPivotTableUpdate);
                  m_DG_SheetPivotTableUpdate = null;
              }
            }
        }
        private void SheetPivotTableUpdate_Handler(System.Object Sh, Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            foreach (var item in new List<AppEvents_SheetPivotTableUpdateEventHandler>(m_List_SheetPivotTableUpdate))
            {
                if (item != null)
                {
                    item(CastSheetObject(Sh), Prirevia.Office.Excel.PivotTable.Create(Target));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange {
            add {
                m_List_SheetSelectionChange.Add(value);
                if (m_List_SheetSelectionChange.Count == 1)
                {
                    m_DG_SheetSelectionChange = new Microsoft.Office.Interop.Excel.AppEvents_SheetSelectionChangeEventHandler(SheetSelectionChange_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetSelectionChange");
                    x.AddEventHandler(m_obj, m_DG_SheetSelectionChange);
                }
            }
            remove {
              m_List_SheetSelectionChange.Remove(value);
              if (m_List_SheetSelectionChange.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "SheetSelectionChange");
                  x.RemoveEventHandler(m_obj, m_DG_SheetSelectionChange);
                  m_DG_SheetSelectionChange = null;
              }
            }
        }
        private void SheetSelectionChange_Handler(System.Object Sh, Microsoft.Office.Interop.Excel.Range Target)
        {
            foreach (var item in new List<AppEvents_SheetSelectionChangeEventHandler>(m_List_SheetSelectionChange))
            {
                if (item != null)
                {
                    item(CastSheetObject(Sh), Prirevia.Office.Excel.Range.Create(Target));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WindowActivateEventHandler WindowActivate {
            add {
                m_List_WindowActivate.Add(value);
                if (m_List_WindowActivate.Count == 1)
                {
                    m_DG_WindowActivate = new Microsoft.Office.Interop.Excel.AppEvents_WindowActivateEventHandler(WindowActivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WindowActivate");
                    x.AddEventHandler(m_obj, m_DG_WindowActivate);
                }
            }
            remove {
              m_List_WindowActivate.Remove(value);
              if (m_List_WindowActivate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WindowActivate");
                  x.RemoveEventHandler(m_obj, m_DG_WindowActivate);
                  m_DG_WindowActivate = null;
              }
            }
        }
        private void WindowActivate_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.Window Wn)
        {
            foreach (var item in new List<AppEvents_WindowActivateEventHandler>(m_List_WindowActivate))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.Window.Create(Wn));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WindowDeactivateEventHandler WindowDeactivate {
            add {
                m_List_WindowDeactivate.Add(value);
                if (m_List_WindowDeactivate.Count == 1)
                {
                    m_DG_WindowDeactivate = new Microsoft.Office.Interop.Excel.AppEvents_WindowDeactivateEventHandler(WindowDeactivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WindowDeactivate");
                    x.AddEventHandler(m_obj, m_DG_WindowDeactivate);
                }
            }
            remove {
              m_List_WindowDeactivate.Remove(value);
              if (m_List_WindowDeactivate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WindowDeactivate");
                  x.RemoveEventHandler(m_obj, m_DG_WindowDeactivate);
                  m_DG_WindowDeactivate = null;
              }
            }
        }
        private void WindowDeactivate_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.Window Wn)
        {
            foreach (var item in new List<AppEvents_WindowDeactivateEventHandler>(m_List_WindowDeactivate))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.Window.Create(Wn));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WindowResizeEventHandler WindowResize {
            add {
                m_List_WindowResize.Add(value);
                if (m_List_WindowResize.Count == 1)
                {
                    m_DG_WindowResize = new Microsoft.Office.Interop.Excel.AppEvents_WindowResizeEventHandler(WindowResize_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WindowResize");
                    x.AddEventHandler(m_obj, m_DG_WindowResize);
                }
            }
            remove {
              m_List_WindowResize.Remove(value);
              if (m_List_WindowResize.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WindowResize");
                  x.RemoveEventHandler(m_obj, m_DG_WindowResize);
                  m_DG_WindowResize = null;
              }
            }
        }
        private void WindowResize_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.Window Wn)
        {
            foreach (var item in new List<AppEvents_WindowResizeEventHandler>(m_List_WindowResize))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.Window.Create(Wn));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookActivateEventHandler WorkbookActivate {
            add {
                m_List_WorkbookActivate.Add(value);
                if (m_List_WorkbookActivate.Count == 1)
                {
                    m_DG_WorkbookActivate = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler(WorkbookActivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookActivate");
                    x.AddEventHandler(m_obj, m_DG_WorkbookActivate);
                }
            }
            remove {
              m_List_WorkbookActivate.Remove(value);
              if (m_List_WorkbookActivate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookActivate");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookActivate);
                  m_DG_WorkbookActivate = null;
              }
            }
        }
        private void WorkbookActivate_Handler(Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            foreach (var item in new List<AppEvents_WorkbookActivateEventHandler>(m_List_WorkbookActivate))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall {
            add {
                m_List_WorkbookAddinInstall.Add(value);
                if (m_List_WorkbookAddinInstall.Count == 1)
                {
                    m_DG_WorkbookAddinInstall = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinInstallEventHandler(WorkbookAddinInstall_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAddinInstall");
                    x.AddEventHandler(m_obj, m_DG_WorkbookAddinInstall);
                }
            }
            remove {
              m_List_WorkbookAddinInstall.Remove(value);
              if (m_List_WorkbookAddinInstall.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAddinInstall");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookAddinInstall);
                  m_DG_WorkbookAddinInstall = null;
              }
            }
        }
        private void WorkbookAddinInstall_Handler(Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            foreach (var item in new List<AppEvents_WorkbookAddinInstallEventHandler>(m_List_WorkbookAddinInstall))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall {
            add {
                m_List_WorkbookAddinUninstall.Add(value);
                if (m_List_WorkbookAddinUninstall.Count == 1)
                {
                    m_DG_WorkbookAddinUninstall = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinUninstallEventHandler(WorkbookAddinUninstall_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAddinUninstall");
                    x.AddEventHandler(m_obj, m_DG_WorkbookAddinUninstall);
                }
            }
            remove {
              m_List_WorkbookAddinUninstall.Remove(value);
              if (m_List_WorkbookAddinUninstall.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAddinUninstall");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookAddinUninstall);
                  m_DG_WorkbookAddinUninstall = null;
              }
            }
        }
        private void WorkbookAddinUninstall_Handler(Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            foreach (var item in new List<AppEvents_WorkbookAddinUninstallEventHandler>(m_List_WorkbookAddinUninstall))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave {
            add {
                m_List_WorkbookAfterSave.Add(value);
                if (m_List_WorkbookAfterSave.Count == 1)
                {
                    m_DG_WorkbookAfterSave = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterSaveEventHandler(WorkbookAfterSave_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAfterSave");
                    x.AddEventHandler(m_obj, m_DG_WorkbookAfterSave);
                }
            }
            remove {
              m_List_WorkbookAfterSave.Remove(value);
              if (m_List_WorkbookAfterSave.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAfterSave");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookAfterSave);
                  m_DG_WorkbookAfterSave = null;
              }
            }
        }
        private void WorkbookAfterSave_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, System.Boolean Success)
        {
            foreach (var item in new List<AppEvents_WorkbookAfterSaveEventHandler>(m_List_WorkbookAfterSave))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Success);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport {
            add {
                m_List_WorkbookAfterXmlExport.Add(value);
                if (m_List_WorkbookAfterXmlExport.Count == 1)
                {
                    m_DG_WorkbookAfterXmlExport = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlExportEventHandler(WorkbookAfterXmlExport_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAfterXmlExport");
                    x.AddEventHandler(m_obj, m_DG_WorkbookAfterXmlExport);
                }
            }
            remove {
              m_List_WorkbookAfterXmlExport.Remove(value);
              if (m_List_WorkbookAfterXmlExport.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAfterXmlExport");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookAfterXmlExport);
                  m_DG_WorkbookAfterXmlExport = null;
              }
            }
        }
        private void WorkbookAfterXmlExport_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.XmlMap Map, System.String Url, Microsoft.Office.Interop.Excel.XlXmlExportResult Result)
        {
            foreach (var item in new List<AppEvents_WorkbookAfterXmlExportEventHandler>(m_List_WorkbookAfterXmlExport))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.XmlMap.Create(Map), Url, (Prirevia.Office.Framework.Excel.XlXmlExportResult)Result);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport {
            add {
                m_List_WorkbookAfterXmlImport.Add(value);
                if (m_List_WorkbookAfterXmlImport.Count == 1)
                {
                    m_DG_WorkbookAfterXmlImport = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlImportEventHandler(WorkbookAfterXmlImport_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAfterXmlImport");
                    x.AddEventHandler(m_obj, m_DG_WorkbookAfterXmlImport);
                }
            }
            remove {
              m_List_WorkbookAfterXmlImport.Remove(value);
              if (m_List_WorkbookAfterXmlImport.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookAfterXmlImport");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookAfterXmlImport);
                  m_DG_WorkbookAfterXmlImport = null;
              }
            }
        }
        private void WorkbookAfterXmlImport_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.XmlMap Map, System.Boolean IsRefresh, Microsoft.Office.Interop.Excel.XlXmlImportResult Result)
        {
            foreach (var item in new List<AppEvents_WorkbookAfterXmlImportEventHandler>(m_List_WorkbookAfterXmlImport))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.XmlMap.Create(Map), IsRefresh, (Prirevia.Office.Framework.Excel.XlXmlImportResult)Result);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose {
            add {
                m_List_WorkbookBeforeClose.Add(value);
                if (m_List_WorkbookBeforeClose.Count == 1)
                {
                    m_DG_WorkbookBeforeClose = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler(WorkbookBeforeClose_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforeClose");
                    x.AddEventHandler(m_obj, m_DG_WorkbookBeforeClose);
                }
            }
            remove {
              m_List_WorkbookBeforeClose.Remove(value);
              if (m_List_WorkbookBeforeClose.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforeClose");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookBeforeClose);
                  m_DG_WorkbookBeforeClose = null;
              }
            }
        }
        private void WorkbookBeforeClose_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, ref System.Boolean Cancel)
        {
            foreach (var item in new List<AppEvents_WorkbookBeforeCloseEventHandler>(m_List_WorkbookBeforeClose))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), ref Cancel);
                }
            }
            closing = !Cancel;
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint {
            add {
                m_List_WorkbookBeforePrint.Add(value);
                if (m_List_WorkbookBeforePrint.Count == 1)
                {
                    m_DG_WorkbookBeforePrint = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforePrintEventHandler(WorkbookBeforePrint_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforePrint");
                    x.AddEventHandler(m_obj, m_DG_WorkbookBeforePrint);
                }
            }
            remove {
              m_List_WorkbookBeforePrint.Remove(value);
              if (m_List_WorkbookBeforePrint.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforePrint");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookBeforePrint);
                  m_DG_WorkbookBeforePrint = null;
              }
            }
        }
        private void WorkbookBeforePrint_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, ref System.Boolean Cancel)
        {
            foreach (var item in new List<AppEvents_WorkbookBeforePrintEventHandler>(m_List_WorkbookBeforePrint))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), ref Cancel);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave {
            add {
                m_List_WorkbookBeforeSave.Add(value);
                if (m_List_WorkbookBeforeSave.Count == 1)
                {
                    m_DG_WorkbookBeforeSave = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeSaveEventHandler(WorkbookBeforeSave_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforeSave");
                    x.AddEventHandler(m_obj, m_DG_WorkbookBeforeSave);
                }
            }
            remove {
              m_List_WorkbookBeforeSave.Remove(value);
              if (m_List_WorkbookBeforeSave.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforeSave");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookBeforeSave);
                  m_DG_WorkbookBeforeSave = null;
              }
            }
        }
        private void WorkbookBeforeSave_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, System.Boolean SaveAsUI, ref System.Boolean Cancel)
        {
            foreach (var item in new List<AppEvents_WorkbookBeforeSaveEventHandler>(m_List_WorkbookBeforeSave))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), SaveAsUI, ref Cancel);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport {
            add {
                m_List_WorkbookBeforeXmlExport.Add(value);
                if (m_List_WorkbookBeforeXmlExport.Count == 1)
                {
                    m_DG_WorkbookBeforeXmlExport = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlExportEventHandler(WorkbookBeforeXmlExport_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforeXmlExport");
                    x.AddEventHandler(m_obj, m_DG_WorkbookBeforeXmlExport);
                }
            }
            remove {
              m_List_WorkbookBeforeXmlExport.Remove(value);
              if (m_List_WorkbookBeforeXmlExport.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforeXmlExport");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookBeforeXmlExport);
                  m_DG_WorkbookBeforeXmlExport = null;
              }
            }
        }
        private void WorkbookBeforeXmlExport_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.XmlMap Map, System.String Url, ref System.Boolean Cancel)
        {
            foreach (var item in new List<AppEvents_WorkbookBeforeXmlExportEventHandler>(m_List_WorkbookBeforeXmlExport))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.XmlMap.Create(Map), Url, ref Cancel);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport {
            add {
                m_List_WorkbookBeforeXmlImport.Add(value);
                if (m_List_WorkbookBeforeXmlImport.Count == 1)
                {
                    m_DG_WorkbookBeforeXmlImport = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlImportEventHandler(WorkbookBeforeXmlImport_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforeXmlImport");
                    x.AddEventHandler(m_obj, m_DG_WorkbookBeforeXmlImport);
                }
            }
            remove {
              m_List_WorkbookBeforeXmlImport.Remove(value);
              if (m_List_WorkbookBeforeXmlImport.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookBeforeXmlImport");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookBeforeXmlImport);
                  m_DG_WorkbookBeforeXmlImport = null;
              }
            }
        }
        private void WorkbookBeforeXmlImport_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.XmlMap Map, System.String Url, System.Boolean IsRefresh, ref System.Boolean Cancel)
        {
            foreach (var item in new List<AppEvents_WorkbookBeforeXmlImportEventHandler>(m_List_WorkbookBeforeXmlImport))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.XmlMap.Create(Map), Url, IsRefresh, ref Cancel);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate {
            add {
                m_List_WorkbookDeactivate.Add(value);
                if (m_List_WorkbookDeactivate.Count == 1)
                {
                    m_DG_WorkbookDeactivate = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookDeactivateEventHandler(WorkbookDeactivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookDeactivate");
                    x.AddEventHandler(m_obj, m_DG_WorkbookDeactivate);
                }
            }
            remove {
              m_List_WorkbookDeactivate.Remove(value);
              if (m_List_WorkbookDeactivate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookDeactivate");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookDeactivate);
                  m_DG_WorkbookDeactivate = null;
              }
            }
        }
        private void WorkbookDeactivate_Handler(Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            foreach (var item in new List<AppEvents_WorkbookDeactivateEventHandler>(m_List_WorkbookDeactivate))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb));
                }
            }
            if (closing) {
                closing = false;
                Workbook.Create(Wb).Dispose();
									
                    if (m_Timer == null) {
                        m_Timer = new System.Timers.Timer();
                        m_Timer.Interval = 10;
                        m_Timer.Elapsed += new System.Timers.ElapsedEventHandler(t_Tick);
                        m_Timer.AutoReset = false;
                    }
                    m_Timer.Start();
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet {
            add {
                m_List_WorkbookNewSheet.Add(value);
                if (m_List_WorkbookNewSheet.Count == 1)
                {
                    m_DG_WorkbookNewSheet = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler(WorkbookNewSheet_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookNewSheet");
                    x.AddEventHandler(m_obj, m_DG_WorkbookNewSheet);
                }
            }
            remove {
              m_List_WorkbookNewSheet.Remove(value);
              if (m_List_WorkbookNewSheet.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookNewSheet");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookNewSheet);
                  m_DG_WorkbookNewSheet = null;
              }
            }
        }
        private void WorkbookNewSheet_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, System.Object Sh)
        {
            foreach (var item in new List<AppEvents_WorkbookNewSheetEventHandler>(m_List_WorkbookNewSheet))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), CastSheetObject(Sh));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookOpenEventHandler WorkbookOpen {
            add {
                m_List_WorkbookOpen.Add(value);
                if (m_List_WorkbookOpen.Count == 1)
                {
                    m_DG_WorkbookOpen = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler(WorkbookOpen_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookOpen");
                    x.AddEventHandler(m_obj, m_DG_WorkbookOpen);
                }
            }
            remove {
              m_List_WorkbookOpen.Remove(value);
              if (m_List_WorkbookOpen.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookOpen");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookOpen);
                  m_DG_WorkbookOpen = null;
              }
            }
        }
        private void WorkbookOpen_Handler(Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            foreach (var item in new List<AppEvents_WorkbookOpenEventHandler>(m_List_WorkbookOpen))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection {
            add {
                m_List_WorkbookPivotTableCloseConnection.Add(value);
                if (m_List_WorkbookPivotTableCloseConnection.Count == 1)
                {
                    m_DG_WorkbookPivotTableCloseConnection = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableCloseConnectionEventHandler(WorkbookPivotTableCloseConnection_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookPivotTableCloseConnection");
                    x.AddEventHandler(m_obj, m_DG_WorkbookPivotTableCloseConnection);
                }
            }
            remove {
              m_List_WorkbookPivotTableCloseConnection.Remove(value);
              if (m_List_WorkbookPivotTableCloseConnection.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookPivotTableCloseConnection");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookPivotTableCloseConnection);
                  m_DG_WorkbookPivotTableCloseConnection = null;
              }
            }
        }
        private void WorkbookPivotTableCloseConnection_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            foreach (var item in new List<AppEvents_WorkbookPivotTableCloseConnectionEventHandler>(m_List_WorkbookPivotTableCloseConnection))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.PivotTable.Create(Target));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection {
            add {
                m_List_WorkbookPivotTableOpenConnection.Add(value);
                if (m_List_WorkbookPivotTableOpenConnection.Count == 1)
                {
                    m_DG_WorkbookPivotTableOpenConnection = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableOpenConnectionEventHandler(WorkbookPivotTableOpenConnection_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookPivotTableOpenConnection");
                    x.AddEventHandler(m_obj, m_DG_WorkbookPivotTableOpenConnection);
                }
            }
            remove {
              m_List_WorkbookPivotTableOpenConnection.Remove(value);
              if (m_List_WorkbookPivotTableOpenConnection.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookPivotTableOpenConnection");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookPivotTableOpenConnection);
                  m_DG_WorkbookPivotTableOpenConnection = null;
              }
            }
        }
        private void WorkbookPivotTableOpenConnection_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            foreach (var item in new List<AppEvents_WorkbookPivotTableOpenConnectionEventHandler>(m_List_WorkbookPivotTableOpenConnection))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), Prirevia.Office.Excel.PivotTable.Create(Target));
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_WorkbookSyncEventHandler WorkbookSync {
            add {
                m_List_WorkbookSync.Add(value);
                if (m_List_WorkbookSync.Count == 1)
                {
                    m_DG_WorkbookSync = new Microsoft.Office.Interop.Excel.AppEvents_WorkbookSyncEventHandler(WorkbookSync_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookSync");
                    x.AddEventHandler(m_obj, m_DG_WorkbookSync);
                }
            }
            remove {
              m_List_WorkbookSync.Remove(value);
              if (m_List_WorkbookSync.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "WorkbookSync");
                  x.RemoveEventHandler(m_obj, m_DG_WorkbookSync);
                  m_DG_WorkbookSync = null;
              }
            }
        }
        private void WorkbookSync_Handler(Microsoft.Office.Interop.Excel.Workbook Wb, Microsoft.Office.Core.MsoSyncEventType SyncEventType)
        {
            foreach (var item in new List<AppEvents_WorkbookSyncEventHandler>(m_List_WorkbookSync))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.Workbook.Create(Wb), (Prirevia.Office.Framework.Core.MsoSyncEventType)SyncEventType);
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_AfterCalculateEventHandler AfterCalculate {
            add {
                m_List_AfterCalculate.Add(value);
                if (m_List_AfterCalculate.Count == 1)
                {
                    m_DG_AfterCalculate = new Microsoft.Office.Interop.Excel.AppEvents_AfterCalculateEventHandler(AfterCalculate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "AfterCalculate");
                    x.AddEventHandler(m_obj, m_DG_AfterCalculate);
                }
            }
            remove {
              m_List_AfterCalculate.Remove(value);
              if (m_List_AfterCalculate.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "AfterCalculate");
                  x.RemoveEventHandler(m_obj, m_DG_AfterCalculate);
                  m_DG_AfterCalculate = null;
              }
            }
        }
        private void AfterCalculate_Handler()
        {
            foreach (var item in new List<AppEvents_AfterCalculateEventHandler>(m_List_AfterCalculate))
            {
                if (item != null)
                {
                    item();
                }
            }
        }
        public event Prirevia.Office.Framework.Excel.AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit {
            add {
                m_List_ProtectedViewWindowBeforeEdit.Add(value);
                if (m_List_ProtectedViewWindowBeforeEdit.Count == 1)
                {
                    m_DG_ProtectedViewWindowBeforeEditEventHandler = new Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeEditEventHandler(ProtectedViewWindowBeforeEdit_EventHandler);
                    Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "ProtectedViewWindowBeforeEdit");
                    x.AddEventHandler(m_obj, m_DG_ProtectedViewWindowBeforeEditEventHandler);
                }
            }
            remove {
              m_List_ProtectedViewWindowBeforeEdit.Remove(value);
              if (m_List_ProtectedViewWindowBeforeEdit.Count == 0)
              {
                  Prirevia.Office.Framework.ComAwareEventInfo x = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.AppEvents_Event), "ProtectedViewWindowBeforeEdit");
                  x.RemoveEventHandler(m_obj, m_DG_ProtectedViewWindowBeforeEditEventHandler);
                  m_DG_ProtectedViewWindowBeforeEditEventHandler = null;
              }
            }
        }
        private void ProtectedViewWindowBeforeEdit_EventHandler(Microsoft.Office.Interop.Excel.ProtectedViewWindow Window, ref System.Boolean Cancel)
        {
            foreach (var item in new List<AppEvents_ProtectedViewWindowBeforeEditEventHandler>(m_List_ProtectedViewWindowBeforeEdit))
            {
                if (item != null)
                {
                    item(Prirevia.Office.Excel.ProtectedViewWindow.Create(Window), ref Cancel);
                }
            }
        }
        #endregion

		#endregion

		#region Extra Methods

		public static Prirevia.Office.Framework.IWrapperObject CastSheetObject(object oSheet) {
			if (oSheet is Microsoft.Office.Interop.Excel.Worksheet) {
				return Prirevia.Office.Excel.Worksheet.Create(oSheet);
			} else if (oSheet is Microsoft.Office.Interop.Excel.DialogSheet) {
				return Prirevia.Office.Excel.DialogSheet.Create(oSheet);
			} else if (oSheet is Microsoft.Office.Interop.Excel.Chart) {
				return Prirevia.Office.Excel.Chart.Create(oSheet);
			}
			return null;
		}

        public string ListSeparator()
        {
            return get_International(Microsoft.Office.Interop.Excel.XlApplicationInternational.xlListSeparator).ToString();
        }
		#endregion
    }
}
