/*
 * Wraps an Excel interop Workbook COM object behind the framework Workbook interface, forwarding
 * each property and method to that object and converting enums, sheets and child objects into
 * framework types on the way in and out. The static Create methods reuse a wrapper already
 * registered for the same COM object in a shared static registry, and the private constructor
 * registers each new wrapper there; Dispose, also reached from the finalizer, unregisters it and
 * drops the COM reference. Each workbook event keeps its own list of framework subscribers. A
 * single interop delegate is attached to the COM object when the first subscriber arrives and
 * detached when the last one leaves. The private *_Handler methods then pass each COM callback to
 * a snapshot of that list, wrapping its arguments first. A few calls run inside a
 * USCultureSwitcher scope.
 */
namespace Prirevia.Office.Excel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Wrappers;

    /// <summary>
    /// The framework-facing workbook type. Instances come only from the static Create methods,
    /// because the constructor is private, and that is what lets Create consult the registry before
    /// building a new wrapper. Every member reads m_obj directly, so the object is usable only
    /// between construction and Dispose; after Dispose m_obj is null and any forwarded call throws
    /// NullReferenceException.
    /// </summary>
    public class Workbook : IWrapperObject,
        global::Prirevia.Office.Framework.Excel.Workbook
    {
        // Private instance variables
        private Microsoft.Office.Interop.Excel.Workbook m_obj;
        /// <summary>
        /// The registry entry for this wrapper, created in the constructor from the same WeakKey
        /// that Create looked up. Dispose hands this exact entry back to s_Instances.Remove, then
        /// nulls the field so a second Dispose does not remove it again.
        /// </summary>
        private WeakWrapper<Workbook> m_WeakWrapper;
        /// <summary>
        /// Shared by every Workbook wrapper in the process, since the field is static. Create reads
        /// it through Find, the constructor writes to it through Add, and Dispose writes to it
        /// through Remove. It is the only route by which two Create calls for the same COM workbook
        /// can return the same wrapper.
        /// </summary>
        private static WrapperDictionary<Workbook> s_Instances =
            new WrapperDictionary<Workbook>();

        // Private callbacks
        private Microsoft.Office.Interop.Excel.WorkbookEvents_AddinInstallEventHandler m_DG_AddinInstall;
        /// <summary>
        /// Each m_DG_ field holds the single interop delegate attached to the COM object's event of
        /// the same name. It is non-null only while the matching m_List_ has at least one entry.
        /// The remove accessor must pass this same instance to RemoveEventHandler, because a
        /// freshly built delegate would not match the one attached.
        /// </summary>
        private Microsoft.Office.Interop.Excel.WorkbookEvents_AddinUninstallEventHandler m_DG_AddinUninstall;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlExportEventHandler m_DG_AfterXmlExport;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlImportEventHandler m_DG_AfterXmlImport;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeCloseEventHandler m_DG_BeforeClose;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_BeforePrintEventHandler m_DG_BeforePrint;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeSaveEventHandler m_DG_BeforeSave;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlExportEventHandler m_DG_BeforeXmlExport;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlImportEventHandler m_DG_BeforeXmlImport;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_DeactivateEventHandler m_DG_Deactivate;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_NewSheetEventHandler m_DG_NewSheet;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_OpenEventHandler m_DG_Open;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableCloseConnectionEventHandler m_DG_PivotTableCloseConnection;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableOpenConnectionEventHandler m_DG_PivotTableOpenConnection;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetActivateEventHandler m_DG_SheetActivate;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDoubleClickEventHandler m_DG_SheetBeforeDoubleClick;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeRightClickEventHandler m_DG_SheetBeforeRightClick;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetCalculateEventHandler m_DG_SheetCalculate;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetChangeEventHandler m_DG_SheetChange;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetDeactivateEventHandler m_DG_SheetDeactivate;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetFollowHyperlinkEventHandler m_DG_SheetFollowHyperlink;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableUpdateEventHandler m_DG_SheetPivotTableUpdate;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_SheetSelectionChangeEventHandler m_DG_SheetSelectionChange;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_WindowActivateEventHandler m_DG_WindowActivate;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_WindowDeactivateEventHandler m_DG_WindowDeactivate;
        private Microsoft.Office.Interop.Excel.WorkbookEvents_WindowResizeEventHandler m_DG_WindowResize;

        /// <summary>
        /// One subscriber list per workbook event, always allocated, so the add accessors never see
        /// null. Subscribers are kept in order of addition and invoked in that order. Duplicates
        /// are allowed: adding the same handler twice stores it twice, calls it twice per event,
        /// and needs two removals before it is gone.
        /// </summary>
        private List<WorkbookEvents_AddinInstallEventHandler> m_List_AddinInstall = new List<WorkbookEvents_AddinInstallEventHandler>();
        private List<WorkbookEvents_AddinUninstallEventHandler> m_List_AddinUninstall = new List<WorkbookEvents_AddinUninstallEventHandler>();
        private List<WorkbookEvents_AfterXmlExportEventHandler> m_List_AfterXmlExport = new List<WorkbookEvents_AfterXmlExportEventHandler>();
        private List<WorkbookEvents_AfterXmlImportEventHandler> m_List_AfterXmlImport = new List<WorkbookEvents_AfterXmlImportEventHandler>();
        private List<WorkbookEvents_BeforeCloseEventHandler> m_List_BeforeClose = new List<WorkbookEvents_BeforeCloseEventHandler>();
        private List<WorkbookEvents_BeforePrintEventHandler> m_List_BeforePrint = new List<WorkbookEvents_BeforePrintEventHandler>();
        private List<WorkbookEvents_BeforeSaveEventHandler> m_List_BeforeSave = new List<WorkbookEvents_BeforeSaveEventHandler>();
        private List<WorkbookEvents_BeforeXmlExportEventHandler> m_List_BeforeXmlExport = new List<WorkbookEvents_BeforeXmlExportEventHandler>();
        private List<WorkbookEvents_BeforeXmlImportEventHandler> m_List_BeforeXmlImport = new List<WorkbookEvents_BeforeXmlImportEventHandler>();
        private List<WorkbookEvents_DeactivateEventHandler> m_List_Deactivate = new List<WorkbookEvents_DeactivateEventHandler>();
        private List<WorkbookEvents_NewSheetEventHandler> m_List_NewSheet = new List<WorkbookEvents_NewSheetEventHandler>();
        private List<WorkbookEvents_OpenEventHandler> m_List_Open = new List<WorkbookEvents_OpenEventHandler>();
        private List<WorkbookEvents_PivotTableCloseConnectionEventHandler> m_List_PivotTableCloseConnection = new List<WorkbookEvents_PivotTableCloseConnectionEventHandler>();
        private List<WorkbookEvents_PivotTableOpenConnectionEventHandler> m_List_PivotTableOpenConnection = new List<WorkbookEvents_PivotTableOpenConnectionEventHandler>();
        private List<WorkbookEvents_SheetActivateEventHandler> m_List_SheetActivate = new List<WorkbookEvents_SheetActivateEventHandler>();
        private List<WorkbookEvents_SheetBeforeDoubleClickEventHandler> m_List_SheetBeforeDoubleClick = new List<WorkbookEvents_SheetBeforeDoubleClickEventHandler>();
        private List<WorkbookEvents_SheetBeforeRightClickEventHandler> m_List_SheetBeforeRightClick = new List<WorkbookEvents_SheetBeforeRightClickEventHandler>();
        private List<WorkbookEvents_SheetCalculateEventHandler> m_List_SheetCalculate = new List<WorkbookEvents_SheetCalculateEventHandler>();
        private List<WorkbookEvents_SheetChangeEventHandler> m_List_SheetChange = new List<WorkbookEvents_SheetChangeEventHandler>();
        private List<WorkbookEvents_SheetDeactivateEventHandler> m_List_SheetDeactivate = new List<WorkbookEvents_SheetDeactivateEventHandler>();
        private List<WorkbookEvents_SheetFollowHyperlinkEventHandler> m_List_SheetFollowHyperlink = new List<WorkbookEvents_SheetFollowHyperlinkEventHandler>();
        private List<WorkbookEvents_SheetPivotTableUpdateEventHandler> m_List_SheetPivotTableUpdate = new List<WorkbookEvents_SheetPivotTableUpdateEventHandler>();
        private List<WorkbookEvents_SheetSelectionChangeEventHandler> m_List_SheetSelectionChange = new List<WorkbookEvents_SheetSelectionChangeEventHandler>();
        private List<WorkbookEvents_WindowActivateEventHandler> m_List_WindowActivate = new List<WorkbookEvents_WindowActivateEventHandler>();
        private List<WorkbookEvents_WindowDeactivateEventHandler> m_List_WindowDeactivate = new List<WorkbookEvents_WindowDeactivateEventHandler>();
        private List<WorkbookEvents_WindowResizeEventHandler> m_List_WindowResize = new List<WorkbookEvents_WindowResizeEventHandler>();

        /// <summary>
        /// Create a wrapper around a Microsoft.Office.Interop.Excel.Workbook
        /// object.
        /// </summary>
        /// <param name="obj">The Microsoft object</param>
        /// <returns>The Prirevia.Office wrapper</returns>
        public static Workbook Create(Microsoft.Office.Interop.Excel.Workbook obj)
        {
            // Stays null when obj is null, so Create(null) returns null without touching the
            // registry.
            Workbook ret = null;
            // Only a real COM object gets a key and a lookup; the null case falls straight through
            // to the return.
            if (obj != null)
            {
                // The key is built from the COM object, so the lookup depends on two WeakKey
                // instances made from the same workbook matching each other inside the registry.
                WeakKey key = new WeakKey(obj);
                // A registered wrapper for this COM object is returned as is, so repeated calls
                // share one wrapper together with its event subscriber lists.
                ret = s_Instances.Find(key);
                // Find gave nothing back, either because this workbook was never wrapped or
                // because its wrapper has since been disposed and removed.
                if (ret == null)
                {
                    // The constructor registers the new wrapper under this same key, so the next
                    // Create for this COM object finds it instead of building another one.
                    ret = new Workbook(obj, key);
                }
            }
            // Either null, a previously registered wrapper, or the one just built and registered.
            return ret;
        }

        /// <summary>
        /// Drops the wrapper's hold on the COM workbook and takes it out of the registry; it is
        /// also what the finalizer runs. Calling it twice is harmless, since both steps are guarded
        /// by null checks. The subscriber lists and any interop delegates already attached are left
        /// as they are; only later remove accessors see m_obj as null and return at once.
        /// </summary>
        public void Dispose()
        {
            // only care about removing the COM reference.
            if (m_obj != null)
            {
                // From here on every forwarding member throws NullReferenceException, and
                // UnderlyingCOMObject returns null.
                m_obj = null;
            }

            // Null after a first Dispose, which keeps a repeated call from asking the registry to
            // remove the entry twice.
            if (m_WeakWrapper != null)
            {
                // After this the registry no longer returns this wrapper, so a later Create for
                // the same COM object builds a fresh wrapper with empty subscriber lists.
                s_Instances.Remove(m_WeakWrapper);
                // Marks the registry entry as gone, so the guard above skips this block next time.
                m_WeakWrapper = null;
            }
        }

        /// <summary>
        /// Create a wrapper around an object that may be a
        /// Microsoft.Office.Interop.Excel.Workbook.
        /// </summary>
        /// <param name="obj">The Microsoft object</param>
        /// <returns>The Prirevia.Office wrapper</returns>
        public static Workbook Create(object obj)
        {
            // An interop workbook goes through the typed Create and its registry lookup. Anything
            // else is tried as an existing wrapper: passing a Workbook wrapper returns it
            // unchanged, while null, a string or any other object yields null instead of throwing.
            return obj is Microsoft.Office.Interop.Excel.Workbook
                ? Create(obj as Microsoft.Office.Interop.Excel.Workbook)
                : obj as Workbook;
        }


        /// <summary>
        /// A private constructor for a Prirevia.Office.Excel.Workbook
        /// instance.
        /// </summary>
        /// <param name="obj">Instance of an underlying Microsoft.Office.Interop.Excel.Workbook</param>
        private Workbook(
            Microsoft.Office.Interop.Excel.Workbook obj,
            WeakKey key)
        {
            // Set before registration, so the wrapper already holds its COM object when other code
            // can find it in the registry.
            m_obj = obj;
            // Pairs the key Create used for its lookup with this instance, so the same key later
            // finds this wrapper.
            m_WeakWrapper = new WeakWrapper<Workbook>(key, this);
            // Registration happens inside the constructor, which is why Create only has to
            // construct the wrapper once Find returns nothing.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Destructor that disposes the wrapper.
        /// </summary>
        ~Workbook()
        {
            // Runs on the garbage collector's schedule, so unregistration may happen well after
            // the last use of the wrapper. A wrapper already disposed by hand finds both fields
            // null and does nothing here.
            Dispose();
        }

        /// <summary>
        /// Returns the underlying COM object
        /// </summary>
        public object UnderlyingCOMObject
        {
            // Hands back the raw interop object, or null after Dispose. GetHashCode and other
            // wrappers, such as the XmlMap passed to SaveAsXMLData, reach COM objects through this
            // property.
            get { return m_obj; }
        }

        /// <summary>
        /// Accepts all tracked changes in the shared workbook.
        /// </summary>
        public void AcceptAllChanges(
            object When,
            object Who,
            object Where)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).AcceptAllChanges(ref When, ref Who, ref Where);
        }

        /// <summary>
        /// Like every plain property in this type, get and set go to the COM object on every
        /// access; nothing is cached, so the value always reflects the workbook's current state.
        /// </summary>
        public bool AcceptLabelsInFormulas
        {
            get
            {
                return m_obj.AcceptLabelsInFormulas;
            }
            set
            {
                m_obj.AcceptLabelsInFormulas = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Activate()
        {
            // The USCultureSwitcher is created before the COM call and disposed when the using
            // block ends, even if Activate throws.
            using (USCultureSwitcher usSwitcher = new Framework.Office.USCultureSwitcher())
            {
                m_obj.Activate();
            }
        }

        /// <summary>
        /// Builds a framework Chart from whatever the COM workbook reports at the moment of access.
        /// </summary>
        public Framework.Excel.Chart ActiveChart
        {
            get
            {
                // Chart.Create is handed the raw ActiveChart value and decides what to return for
                // it, so two reads may give different wrappers if the active chart changes in
                // between.
                return Chart.Create(m_obj.ActiveChart);
            }
        }

        /// <summary>
        /// Typed dynamic because a sheet may be a worksheet, chart or other sheet kind, so member
        /// binding on the result happens at run time.
        /// </summary>
        public dynamic ActiveSheet
        {
            get
            {
                // The raw ActiveSheet is passed through the Application's shared CastSheetObject
                // helper, the same conversion the sheet events use, so callers see the same
                // wrapper kind in both places.
                return global::Prirevia.Office.Excel.Application.CastSheetObject(m_obj.ActiveSheet);
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void AddToFavorites()
        {
            m_obj.AddToFavorites();
        }

        /// <summary>
        /// Wraps the COM Application through Application.Create on every read instead of holding a
        /// reference of its own.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                // The fully qualified name is needed because this property's own name,
                // Application, would otherwise hide the Application type inside the class.
                return global::Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        /// <summary>
        /// Document metadata string passed straight through; the framework adds no trimming or null
        /// handling.
        /// </summary>
        public string Author
        {
            get
            {
                return m_obj.Author;
            }
            set
            {
                m_obj.Author = value;
            }
        }

        /// <summary>
        /// Integer passed through unchanged in both directions, with no range check on this side;
        /// any limit is left to Excel.
        /// </summary>
        public int AutoUpdateFrequency
        {
            get
            {
                return m_obj.AutoUpdateFrequency;
            }
            set
            {
                m_obj.AutoUpdateFrequency = value;
            }
        }

        public bool AutoUpdateSaveChanges
        {
            get
            {
                return m_obj.AutoUpdateSaveChanges;
            }
            set
            {
                m_obj.AutoUpdateSaveChanges = value;
            }
        }

        /// <summary>
        /// The framework XlLinkType is converted with a numeric cast, so each framework member must
        /// share its numeric value with the interop member of the same meaning.
        /// </summary>
        public void BreakLink(
            string Name,
            global::Prirevia.Office.Framework.Excel.XlLinkType Type)
        {
            // Name and the cast Type go directly to the COM BreakLink; no validation is done here.
            m_obj.BreakLink(Name, (Microsoft.Office.Interop.Excel.XlLinkType)Type);
        }

        /// <summary>
        /// Returned as the raw COM collection through dynamic, unlike CustomDocumentProperties,
        /// which is wrapped in a framework DocumentProperties.
        /// </summary>
        public dynamic BuiltinDocumentProperties
        {
            get
            {
                // Callers work directly with the COM object returned here and receive no framework
                // wrapper.
                return m_obj.BuiltinDocumentProperties;
            }
        }

        /// <summary>
        /// Read-only integer taken from the COM object on each access.
        /// </summary>
        public int CalculationVersion
        {
            get
            {
                return m_obj.CalculationVersion;
            }
        }

        /// <summary>
        /// Returns the COM result directly, so any COM failure reaches the caller as an exception.
        /// </summary>
        public bool CanCheckIn()
        {
            return m_obj.CanCheckIn();
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ChangeFileAccess(
            global::Prirevia.Office.Framework.Excel.XlFileAccess Mode,
            object WritePassword,
            object Notify)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).ChangeFileAccess((Microsoft.Office.Interop.Excel.XlFileAccess)Mode, ref WritePassword, ref Notify);
        }

        /// <summary>
        /// Integer passed through unchanged; the wrapper does not check the range of values it
        /// forwards.
        /// </summary>
        public int ChangeHistoryDuration
        {
            get
            {
                return m_obj.ChangeHistoryDuration;
            }
            set
            {
                m_obj.ChangeHistoryDuration = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ChangeLink(
            string Name,
            string NewName,
            global::Prirevia.Office.Framework.Excel.XlLinkType Type)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).ChangeLink(Name, NewName, (Microsoft.Office.Interop.Excel.XlLinkType)Type);
        }

        /// <summary>
        /// Charts, DialogSheets, Excel4 macro sheets, Modules, Sheets and Worksheets are all
        /// exposed through the same Sheets wrapper type, each built from a different COM
        /// collection.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Sheets Charts
        {
            get
            {
                // A new Sheets.Create call is made on every read, with the collection the COM
                // workbook currently returns.
                return global::Prirevia.Office.Excel.Sheets.Create(m_obj.Charts);
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void CheckIn(
            object SaveChanges,
            object Comments,
            object MakePublic)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).CheckIn(ref SaveChanges, ref Comments, ref MakePublic);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Close(
            object SaveChanges,
            object Filename,
            object RouteWorkbook)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).Close(ref SaveChanges, ref Filename, ref RouteWorkbook);
        }

        /// <summary>
        /// Read-only here; the settable form is _CodeName further down, which forwards to the COM
        /// member of that name.
        /// </summary>
        public string CodeName
        {
            get
            {
                return m_obj.CodeName;
            }
        }

        /// <summary>
        /// The indexed Colors property of the COM interface is exposed as a get/set method pair,
        /// because C# cannot declare an indexed property with this name.
        /// </summary>
        public object get_Colors(object Index)
        {
            // The _Workbook cast reaches the accessor method form of the indexed property; Index
            // and the result pass through as plain objects.
            return ((Microsoft.Office.Interop.Excel._Workbook)m_obj).get_Colors(Index);
        }

        /// <summary>
        /// Index and RHS are forwarded untouched, so the caller must supply values of the types the
        /// COM member accepts.
        /// </summary>
        public void set_Colors(object Index, object RHS)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).set_Colors(Index, RHS);
        }

        /// <summary>
        /// CommandBars comes from the Office core wrapper namespace rather than the Excel one,
        /// because the COM type is shared across Office applications.
        /// </summary>
        public global::Prirevia.Office.Framework.Core.CommandBars CommandBars
        {
            get
            {
                // Wrapped on every access through the core CommandBars.Create.
                return global::Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars);
            }
        }

        /// <summary>
        /// Free-text document comments, passed straight through in both directions.
        /// </summary>
        public string Comments
        {
            get
            {
                return m_obj.Comments;
            }
            set
            {
                m_obj.Comments = value;
            }
        }

        /// <summary>
        /// Cast in both directions between the framework and interop enums, so both must keep the
        /// same numeric values member for member.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XlSaveConflictResolution ConflictResolution
        {
            get
            {
                // The unqualified name here resolves through the file's using directives; the
                // setter below spells out the interop type explicitly.
                return (XlSaveConflictResolution)m_obj.ConflictResolution;
            }
            set
            {
                // A framework value that has no interop counterpart still passes the cast and
                // reaches COM as a bare integer.
                m_obj.ConflictResolution = (Microsoft.Office.Interop.Excel.XlSaveConflictResolution)value;
            }
        }

        /// <summary>
        /// Raw COM value through dynamic, with no wrapping or sheet conversion.
        /// </summary>
        public dynamic Container
        {
            get
            {
                return m_obj.Container;
            }
        }

        /// <summary>
        /// Read-only; this wrapper offers no setter for it.
        /// </summary>
        public bool CreateBackup
        {
            get
            {
                return m_obj.CreateBackup;
            }
        }

        /// <summary>
        /// Converted from the interop enum with a numeric cast on every read.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (global::Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        /// <summary>
        /// Wrapped through the core DocumentProperties.Create, unlike BuiltinDocumentProperties,
        /// which stays a raw COM object.
        /// </summary>
        public Framework.Core.DocumentProperties CustomDocumentProperties
        {
            get
            {
                return Prirevia.Office.Core.DocumentProperties.Create(m_obj.CustomDocumentProperties);
            }
        }

        /// <summary>
        /// Wrapped afresh on every read.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.CustomViews CustomViews
        {
            get
            {
                return global::Prirevia.Office.Excel.CustomViews.Create(m_obj.CustomViews);
            }
        }

        /// <summary>
        /// Passed straight through; the wrapper does nothing to dates already stored in cells when
        /// this changes.
        /// </summary>
        public bool Date1904
        {
            get
            {
                return m_obj.Date1904;
            }
            set
            {
                m_obj.Date1904 = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void DeleteNumberFormat(
            string NumberFormat)
        {
            // The format string is forwarded as given, with no check that it exists.
            m_obj.DeleteNumberFormat(NumberFormat);
        }

        /// <summary>
        /// Another Sheets wrapper, this time over the COM DialogSheets collection.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Sheets DialogSheets
        {
            get
            {
                return global::Prirevia.Office.Excel.Sheets.Create(m_obj.DialogSheets);
            }
        }

        /// <summary>
        /// Enum cast in both directions, under the same matching-values rule as the other enum
        /// properties.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XlDisplayDrawingObjects DisplayDrawingObjects
        {
            get
            {
                return (global::Prirevia.Office.Framework.Excel.XlDisplayDrawingObjects)m_obj.DisplayDrawingObjects;
            }
            set
            {
                m_obj.DisplayDrawingObjects = (Microsoft.Office.Interop.Excel.XlDisplayDrawingObjects)value;
            }
        }

        /// <summary>
        /// Boolean passed straight through.
        /// </summary>
        public bool DisplayInkComments
        {
            get
            {
                return m_obj.DisplayInkComments;
            }
            set
            {
                m_obj.DisplayInkComments = value;
            }
        }

        /// <summary>
        /// Wrapped through the Office core wrapper namespace, since the COM type comes from the
        /// shared Office library.
        /// </summary>
        public global::Prirevia.Office.Framework.Core.DocumentLibraryVersions DocumentLibraryVersions
        {
            get
            {
                return global::Prirevia.Office.Core.DocumentLibraryVersions.Create(m_obj.DocumentLibraryVersions);
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Dummy16()
        {
            // Forwarded with no arguments and no return value.
            m_obj.Dummy16();
        }

        /// <summary>
        /// Method returns void,
        /// calcid: , NOT OPTIONAL, [,In]
        /// </summary>
        public void Dummy17(
            int calcid)
        {
            // The integer is forwarded unchanged.
            m_obj.Dummy17(calcid);
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool EnableAutoRecover
        {
            get
            {
                return m_obj.EnableAutoRecover;
            }
            set
            {
                m_obj.EnableAutoRecover = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void EndReview()
        {
            // Forwarded with no arguments; any COM error surfaces as an exception.
            m_obj.EndReview();
        }

        public bool EnvelopeVisible
        {
            get
            {
                return m_obj.EnvelopeVisible;
            }
            set
            {
                m_obj.EnvelopeVisible = value;
            }
        }

        /// <summary>
        /// Sheets wrapper over the COM Excel4IntlMacroSheets collection.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Sheets Excel4IntlMacroSheets
        {
            get
            {
                return global::Prirevia.Office.Excel.Sheets.Create(m_obj.Excel4IntlMacroSheets);
            }
        }

        /// <summary>
        /// Sheets wrapper over the COM Excel4MacroSheets collection.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Sheets Excel4MacroSheets
        {
            get
            {
                return global::Prirevia.Office.Excel.Sheets.Create(m_obj.Excel4MacroSheets);
            }
        }

        /// <summary>
        /// The COM result is returned directly, and any COM failure propagates to the caller.
        /// </summary>
        public bool ExclusiveAccess()
        {
            return m_obj.ExclusiveAccess();
        }

        /// <summary>
        /// The read is done inside a USCultureSwitcher scope, as FullName, Activate and SaveCopyAs
        /// also are.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XlFileFormat FileFormat
        {
            get
            {
                // The return inside the using block means the COM value is read and cast before
                // the switcher is disposed.
                using (USCultureSwitcher usSwitcher = new Framework.Office.USCultureSwitcher())
                {
                    // The interop XlFileFormat is converted to the framework enum with a numeric
                    // cast.
                    return (global::Prirevia.Office.Framework.Excel.XlFileFormat)m_obj.FileFormat;
                }
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void FollowHyperlink(
            string Address,
            object SubAddress,
            object NewWindow,
            object AddHistory,
            object ExtraInfo,
            object Method,
            object HeaderInfo)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).FollowHyperlink(Address, ref SubAddress, ref NewWindow, ref AddHistory, ref ExtraInfo, ref Method, ref HeaderInfo);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ForwardMailer()
        {
            // Forwarded with no arguments.
            m_obj.ForwardMailer();
        }

        /// <summary>
        /// Read inside a USCultureSwitcher scope, unlike Path, Name and FullNameURLEncoded, which
        /// are read directly.
        /// </summary>
        public string FullName
        {
            get
            {
                using (USCultureSwitcher usSwitcher = new Framework.Office.USCultureSwitcher())
                {
                    // The string is fetched before the using block disposes the switcher on
                    // return.
                    return m_obj.FullName;
                }
            }
        }

        /// <summary>
        /// Read directly, with no culture scope.
        /// </summary>
        public string FullNameURLEncoded
        {
            get
            {
                return m_obj.FullNameURLEncoded;
            }
        }

        /// <summary>
        /// Wrapped through the core HTMLProject.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Core.HTMLProject HTMLProject
        {
            get
            {
                return global::Prirevia.Office.Core.HTMLProject.Create(m_obj.HTMLProject);
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool HasMailer
        {
            get
            {
                return m_obj.HasMailer;
            }
            set
            {
                m_obj.HasMailer = value;
            }
        }

        /// <summary>
        /// Read-only; a password is set through Password, SaveAs or SetPasswordEncryptionOptions
        /// rather than here.
        /// </summary>
        public bool HasPassword
        {
            get
            {
                return m_obj.HasPassword;
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool HasRoutingSlip
        {
            get
            {
                return m_obj.HasRoutingSlip;
            }
            set
            {
                m_obj.HasRoutingSlip = value;
            }
        }

        /// <summary>
        /// Boolean passed straight through; this wrapper tracks no change history of its own.
        /// </summary>
        public bool HighlightChangesOnScreen
        {
            get
            {
                return m_obj.HighlightChangesOnScreen;
            }
            set
            {
                m_obj.HighlightChangesOnScreen = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void HighlightChangesOptions(
            object When,
            object Who,
            object Where)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).HighlightChangesOptions(ref When, ref Who, ref Where);
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool InactiveListBorderVisible
        {
            get
            {
                return m_obj.InactiveListBorderVisible;
            }
            set
            {
                m_obj.InactiveListBorderVisible = value;
            }
        }

        /// <summary>
        /// Boolean passed straight through; the wrapper keeps no state of its own for it.
        /// </summary>
        public bool IsAddin
        {
            get
            {
                return m_obj.IsAddin;
            }
            set
            {
                m_obj.IsAddin = value;
            }
        }

        /// <summary>
        /// Read-only value taken from the COM object.
        /// </summary>
        public bool IsInplace
        {
            get
            {
                return m_obj.IsInplace;
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool KeepChangeHistory
        {
            get
            {
                return m_obj.KeepChangeHistory;
            }
            set
            {
                m_obj.KeepChangeHistory = value;
            }
        }

        /// <summary>
        /// Metadata string passed straight through.
        /// </summary>
        public string Keywords
        {
            get
            {
                return m_obj.Keywords;
            }
            set
            {
                m_obj.Keywords = value;
            }
        }

        /// <summary>
        /// Returns the raw COM result as dynamic, since its type depends on which LinkInfo value is
        /// asked for.
        /// </summary>
        public dynamic LinkInfo(
            string Name,
            global::Prirevia.Office.Framework.Excel.XlLinkInfo LinkInfo,
            object Type,
            object EditionRef)
        {
            // The LinkInfo enum is cast to its interop form, and Type and EditionRef are passed by
            // ref to the _Workbook signature; since they are local copies here, nothing COM writes
            // back reaches the caller.
            return ((Microsoft.Office.Interop.Excel._Workbook)m_obj).LinkInfo(Name, (Microsoft.Office.Interop.Excel.XlLinkInfo)LinkInfo, ref Type, ref EditionRef);
        }

        /// <summary>
        /// The result is passed back unconverted as object.
        /// </summary>
        public object LinkSources(object Type)
        {
            // Type is passed by ref from a local copy, so the caller's argument is never changed.
            return ((Microsoft.Office.Interop.Excel._Workbook)m_obj).LinkSources(ref Type);
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool ListChangesOnNewSheet
        {
            get
            {
                return m_obj.ListChangesOnNewSheet;
            }
            set
            {
                m_obj.ListChangesOnNewSheet = value;
            }
        }

        /// <summary>
        /// Wrapped through Mailer.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Mailer Mailer
        {
            get
            {
                return global::Prirevia.Office.Excel.Mailer.Create(m_obj.Mailer);
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void MergeWorkbook(object Filename)
        {
            // Filename is forwarded as an object, so anything the COM member accepts may be
            // passed.
            m_obj.MergeWorkbook(Filename);
        }

        /// <summary>
        /// Sheets wrapper over the COM Modules collection.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Sheets Modules
        {
            get
            {
                return global::Prirevia.Office.Excel.Sheets.Create(m_obj.Modules);
            }
        }

        /// <summary>
        /// Read-only value taken from the COM object.
        /// </summary>
        public bool MultiUserEditing
        {
            get
            {
                return m_obj.MultiUserEditing;
            }
        }

        /// <summary>
        /// Read directly with no culture scope, unlike FullName.
        /// </summary>
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }

        /// <summary>
        /// Wrapped through Names.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Names Names
        {
            get
            {
                return global::Prirevia.Office.Excel.Names.Create(m_obj.Names);
            }
        }

        /// <summary>
        /// A method rather than a property because each call asks COM for a new window.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Window NewWindow()
        {
            // The new COM window is wrapped through Window.Create, the same factory the window
            // events use.
            return global::Prirevia.Office.Excel.Window.Create(m_obj.NewWindow());
        }

        /// <summary>
        /// OnSave, OnSheetActivate and OnSheetDeactivate are plain strings handed to and from COM
        /// without any checking here.
        /// </summary>
        public string OnSave
        {
            get
            {
                return m_obj.OnSave;
            }
            set
            {
                m_obj.OnSave = value;
            }
        }

        /// <summary>
        /// String passed straight through in both directions.
        /// </summary>
        public string OnSheetActivate
        {
            get
            {
                return m_obj.OnSheetActivate;
            }
            set
            {
                m_obj.OnSheetActivate = value;
            }
        }

        /// <summary>
        /// String passed straight through in both directions.
        /// </summary>
        public string OnSheetDeactivate
        {
            get
            {
                return m_obj.OnSheetDeactivate;
            }
            set
            {
                m_obj.OnSheetDeactivate = value;
            }
        }

        /// <summary>
        /// ReadOnly and Type go by ref from local copies, so whatever COM writes back is not seen
        /// by the caller.
        /// </summary>
        public void OpenLinks(
            string Name,
            object ReadOnly,
            object Type)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).OpenLinks(Name, ref ReadOnly, ref Type);
        }

        /// <summary>
        /// Raw COM parent through dynamic; unlike Application, it is not wrapped.
        /// </summary>
        public dynamic Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// The password string is passed in both directions with no processing on this side.
        /// </summary>
        public string Password
        {
            get
            {
                return m_obj.Password;
            }
            set
            {
                m_obj.Password = value;
            }
        }

        /// <summary>
        /// The four PasswordEncryption properties are read-only here; they are changed together
        /// through SetPasswordEncryptionOptions.
        /// </summary>
        public string PasswordEncryptionAlgorithm
        {
            get
            {
                return m_obj.PasswordEncryptionAlgorithm;
            }
        }

        /// <summary>
        /// Read-only value taken from the COM object.
        /// </summary>
        public bool PasswordEncryptionFileProperties
        {
            get
            {
                return m_obj.PasswordEncryptionFileProperties;
            }
        }

        /// <summary>
        /// Read-only integer taken from the COM object.
        /// </summary>
        public int PasswordEncryptionKeyLength
        {
            get
            {
                return m_obj.PasswordEncryptionKeyLength;
            }
        }

        /// <summary>
        /// Read-only string taken from the COM object.
        /// </summary>
        public string PasswordEncryptionProvider
        {
            get
            {
                return m_obj.PasswordEncryptionProvider;
            }
        }

        /// <summary>
        /// Read directly with no culture scope.
        /// </summary>
        public string Path
        {
            get
            {
                return m_obj.Path;
            }
        }

        /// <summary>
        /// Wrapped through the core Permission.Create.
        /// </summary>
        public global::Prirevia.Office.Framework.Core.Permission Permission
        {
            get
            {
                return global::Prirevia.Office.Core.Permission.Create(m_obj.Permission);
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool PersonalViewListSettings
        {
            get
            {
                return m_obj.PersonalViewListSettings;
            }
            set
            {
                m_obj.PersonalViewListSettings = value;
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool PersonalViewPrintSettings
        {
            get
            {
                return m_obj.PersonalViewPrintSettings;
            }
            set
            {
                m_obj.PersonalViewPrintSettings = value;
            }
        }

        /// <summary>
        /// A method in the COM interface, so it stays a method here; each call wraps the collection
        /// COM returns.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.PivotCaches PivotCaches()
        {
            // PivotCaches.Create receives the COM collection from this call.
            return global::Prirevia.Office.Excel.PivotCaches.Create(m_obj.PivotCaches());
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void PivotTableWizard(
            object SourceType,
            object SourceData,
            object TableDestination,
            object TableName,
            object RowGrand,
            object ColumnGrand,
            object SaveData,
            object HasAutoFormat,
            object AutoPage,
            object Reserved,
            object BackgroundQuery,
            object OptimizeCache,
            object PageFieldOrder,
            object PageFieldWrapCount,
            object ReadData,
            object Connection)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).PivotTableWizard(ref SourceType, ref SourceData, ref TableDestination, ref TableName, ref RowGrand, ref ColumnGrand, ref SaveData, ref HasAutoFormat, ref AutoPage, ref Reserved, ref BackgroundQuery, ref OptimizeCache, ref PageFieldOrder, ref PageFieldWrapCount, ref ReadData, ref Connection);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Post(object DestName)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).Post(DestName);
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool PrecisionAsDisplayed
        {
            get
            {
                return m_obj.PrecisionAsDisplayed;
            }
            set
            {
                m_obj.PrecisionAsDisplayed = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void PrintOut(
            object From,
            object To,
            object Copies,
            object Preview,
            object ActivePrinter,
            object PrintToFile,
            object Collate,
            object PrToFileName)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).PrintOut(ref From, ref To, ref Copies, ref Preview, ref ActivePrinter, ref PrintToFile, ref Collate, ref PrToFileName);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void PrintPreview(object EnableChanges)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).PrintPreview(ref EnableChanges);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Protect(
            object Password,
            object Structure,
            object Windows)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).Protect(ref Password, ref Structure, ref Windows);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ProtectSharing(
            object Filename,
            object Password,
            object WriteResPassword,
            object ReadOnlyRecommended,
            object CreateBackup,
            object SharingPassword)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).ProtectSharing(ref Filename, ref Password, ref WriteResPassword, ref ReadOnlyRecommended, ref CreateBackup, ref SharingPassword);
        }

        /// <summary>
        /// Read-only; Protect and Unprotect change it.
        /// </summary>
        public bool ProtectStructure
        {
            get
            {
                return m_obj.ProtectStructure;
            }
        }

        /// <summary>
        /// Read-only; Protect and Unprotect change it.
        /// </summary>
        public bool ProtectWindows
        {
            get
            {
                return m_obj.ProtectWindows;
            }
        }

        /// <summary>
        /// Wrapped through PublishObjects.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.PublishObjects PublishObjects
        {
            get
            {
                return global::Prirevia.Office.Excel.PublishObjects.Create(m_obj.PublishObjects);
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void PurgeChangeHistoryNow(
            int Days,
            object SharingPassword)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).PurgeChangeHistoryNow(Days, ref SharingPassword);
        }

        /// <summary>
        /// Read-only value taken from the COM object.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return m_obj.ReadOnly;
            }
        }

        /// <summary>
        /// Settable form; _ReadOnlyRecommended further down reads the COM member of that name and
        /// has no setter.
        /// </summary>
        public bool ReadOnlyRecommended
        {
            get
            {
                return m_obj.ReadOnlyRecommended;
            }
            set
            {
                m_obj.ReadOnlyRecommended = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void RecheckSmartTags()
        {
            // Forwarded with no arguments.
            m_obj.RecheckSmartTags();
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void RefreshAll()
        {
            // Forwarded with no arguments; the call returns when the COM method returns.
            m_obj.RefreshAll();
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void RejectAllChanges(
            object When,
            object Who,
            object Where)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).RejectAllChanges(ref When, ref Who, ref Where);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ReloadAs(
            global::Prirevia.Office.Framework.Core.MsoEncoding Encoding)
        {
            // The encoding is cast to the Office core MsoEncoding rather than an Excel enum, so
            // the framework enum must match that type's values.
            m_obj.ReloadAs((Microsoft.Office.Core.MsoEncoding)Encoding);
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool RemovePersonalInformation
        {
            get
            {
                return m_obj.RemovePersonalInformation;
            }
            set
            {
                m_obj.RemovePersonalInformation = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void RemoveUser(int Index)
        {
            // The index is forwarded unchanged, with no bounds check here.
            m_obj.RemoveUser(Index);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Reply()
        {
            // Forwarded with no arguments.
            m_obj.Reply();
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ReplyAll()
        {
            // Forwarded with no arguments.
            m_obj.ReplyAll();
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ReplyWithChanges(object ShowMessage)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).ReplyWithChanges(ref ShowMessage);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ResetColors()
        {
            // Forwarded to COM; it affects the same values get_Colors and set_Colors reach.
            m_obj.ResetColors();
        }

        /// <summary>
        /// Read-only integer taken from the COM object.
        /// </summary>
        public int RevisionNumber
        {
            get
            {
                return m_obj.RevisionNumber;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Route()
        {
            // Forwarded with no arguments.
            m_obj.Route();
        }

        /// <summary>
        /// Read-only value taken from the COM object.
        /// </summary>
        public bool Routed
        {
            get
            {
                return m_obj.Routed;
            }
        }

        /// <summary>
        /// Wrapped through RoutingSlip.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.RoutingSlip RoutingSlip
        {
            get
            {
                return global::Prirevia.Office.Excel.RoutingSlip.Create(m_obj.RoutingSlip);
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void RunAutoMacros(global::Prirevia.Office.Framework.Excel.XlRunAutoMacro Which)
        {
            // The framework enum reaches COM through a numeric cast.
            m_obj.RunAutoMacros((Microsoft.Office.Interop.Excel.XlRunAutoMacro)Which);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Save()
        {
            // Saves through COM with no culture scope, unlike SaveCopyAs.
            m_obj.Save();
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SaveAs(
            object Filename,
            object FileFormat,
            object Password,
            object WriteResPassword,
            object ReadOnlyRecommended,
            object CreateBackup,
            global::Prirevia.Office.Framework.Excel.XlSaveAsAccessMode AccessMode,
            object ConflictResolution,
            object AddToMru,
            object TextCodepage,
            object TextVisualLayout,
            object Local)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).SaveAs(ref Filename, ref FileFormat, ref Password, ref WriteResPassword, ref ReadOnlyRecommended, ref CreateBackup, (Microsoft.Office.Interop.Excel.XlSaveAsAccessMode)AccessMode, ref ConflictResolution, ref AddToMru, ref TextCodepage, ref TextVisualLayout, ref Local);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SaveAsXMLData(
            string Filename,
            global::Prirevia.Office.Framework.Excel.XmlMap Map)
        {
            // Map must not be null, since its UnderlyingCOMObject is read; if that object is not
            // an interop XmlMap, the as cast yields null and that null is what COM receives.
            m_obj.SaveAsXMLData(Filename, Map.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.XmlMap);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SaveCopyAs(object Filename)
        {
            // The copy is saved inside a USCultureSwitcher scope, which is disposed as soon as the
            // COM call returns or throws.
            using (USCultureSwitcher usSwitcher = new Framework.Office.USCultureSwitcher())
            {
                ((Microsoft.Office.Interop.Excel._Workbook)m_obj).SaveCopyAs(ref Filename);
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool SaveLinkValues
        {
            get
            {
                return m_obj.SaveLinkValues;
            }
            set
            {
                m_obj.SaveLinkValues = value;
            }
        }

        /// <summary>
        /// Read and written directly on the COM object, so setting it changes the flag the workbook
        /// itself reports.
        /// </summary>
        public bool Saved
        {
            get
            {
                return m_obj.Saved;
            }
            set
            {
                m_obj.Saved = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SendFaxOverInternet(
            object Recipients,
            object Subject,
            object ShowMessage)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).SendFaxOverInternet(ref Recipients, ref Subject, ref ShowMessage);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SendForReview(
            object Recipients,
            object Subject,
            object ShowMessage,
            object IncludeAttachment)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).SendForReview(ref Recipients, ref Subject, ref ShowMessage, ref IncludeAttachment);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SendMail(
            object Recipients,
            object Subject,
            object ReturnReceipt)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).SendMail(ref Recipients, ref Subject, ref ReturnReceipt);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SendMailer(
            object FileFormat,
            global::Prirevia.Office.Framework.Excel.XlPriority Priority)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).SendMailer(ref FileFormat, (Microsoft.Office.Interop.Excel.XlPriority)Priority);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SetLinkOnData(
            string Name,
            object Procedure)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).SetLinkOnData(Name, ref Procedure);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void SetPasswordEncryptionOptions(
            object PasswordEncryptionProvider,
            object PasswordEncryptionAlgorithm,
            object PasswordEncryptionKeyLength,
            object PasswordEncryptionFileProperties)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).SetPasswordEncryptionOptions(ref PasswordEncryptionProvider, ref PasswordEncryptionAlgorithm, ref PasswordEncryptionKeyLength, ref PasswordEncryptionFileProperties);
        }

        /// <summary>
        /// Wrapped through the core SharedWorkspace.Create.
        /// </summary>
        public global::Prirevia.Office.Framework.Core.SharedWorkspace SharedWorkspace
        {
            get
            {
                return global::Prirevia.Office.Core.SharedWorkspace.Create(m_obj.SharedWorkspace);
            }
        }

        /// <summary>
        /// Built with the same Sheets wrapper as Worksheets but from the COM Sheets collection,
        /// which may also hold other sheet kinds.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Sheets Sheets
        {
            get
            {
                return global::Prirevia.Office.Excel.Sheets.Create(m_obj.Sheets);
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool ShowConflictHistory
        {
            get
            {
                return m_obj.ShowConflictHistory;
            }
            set
            {
                m_obj.ShowConflictHistory = value;
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool ShowPivotTableFieldList
        {
            get
            {
                return m_obj.ShowPivotTableFieldList;
            }
            set
            {
                m_obj.ShowPivotTableFieldList = value;
            }
        }

        /// <summary>
        /// Wrapped through the core SmartDocument.Create.
        /// </summary>
        public global::Prirevia.Office.Framework.Core.SmartDocument SmartDocument
        {
            get
            {
                return global::Prirevia.Office.Core.SmartDocument.Create(m_obj.SmartDocument);
            }
        }

        /// <summary>
        /// Wrapped through SmartTagOptions.Create.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.SmartTagOptions SmartTagOptions
        {
            get
            {
                return global::Prirevia.Office.Excel.SmartTagOptions.Create(m_obj.SmartTagOptions);
            }
        }

        /// <summary>
        /// Wrapped through Styles.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Styles Styles
        {
            get
            {
                return global::Prirevia.Office.Excel.Styles.Create(m_obj.Styles);
            }
        }

        /// <summary>
        /// Metadata string passed straight through.
        /// </summary>
        public string Subject
        {
            get
            {
                return m_obj.Subject;
            }
            set
            {
                m_obj.Subject = value;
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool TemplateRemoveExtData
        {
            get
            {
                return m_obj.TemplateRemoveExtData;
            }
            set
            {
                m_obj.TemplateRemoveExtData = value;
            }
        }

        /// <summary>
        /// Metadata string passed straight through.
        /// </summary>
        public string Title
        {
            get
            {
                return m_obj.Title;
            }
            set
            {
                m_obj.Title = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void ToggleFormsDesign()
        {
            // Forwarded with no arguments; each call flips the COM setting.
            m_obj.ToggleFormsDesign();
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void Unprotect(object Password)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).Unprotect(ref Password);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void UnprotectSharing(object SharingPassword)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).UnprotectSharing(ref SharingPassword);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void UpdateFromFile()
        {
            // Forwarded with no arguments.
            m_obj.UpdateFromFile();
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void UpdateLink(
            object Name,
            object Type)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj).UpdateLink(ref Name, ref Type);
        }

        /// <summary>
        /// Enum cast in both directions, so the two enums must keep matching numeric values.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XlUpdateLinks UpdateLinks
        {
            get
            {
                return (global::Prirevia.Office.Framework.Excel.XlUpdateLinks)m_obj.UpdateLinks;
            }
            set
            {
                m_obj.UpdateLinks = (Microsoft.Office.Interop.Excel.XlUpdateLinks)value;
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool UpdateRemoteReferences
        {
            get
            {
                return m_obj.UpdateRemoteReferences;
            }
            set
            {
                m_obj.UpdateRemoteReferences = value;
            }
        }

        /// <summary>
        /// Boolean passed straight through in both directions.
        /// </summary>
        public bool UserControl
        {
            get
            {
                return m_obj.UserControl;
            }
            set
            {
                m_obj.UserControl = value;
            }
        }

        /// <summary>
        /// Raw COM value through dynamic, with no conversion.
        /// </summary>
        public dynamic UserStatus
        {
            get
            {
                return m_obj.UserStatus;
            }
        }

        /// <summary>
        /// Read-only value taken from the COM object.
        /// </summary>
        public bool VBASigned
        {
            get
            {
                return m_obj.VBASigned;
            }
        }

        /// <summary>
        /// Wrapped through WebOptions.Create.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.WebOptions WebOptions
        {
            get
            {
                return global::Prirevia.Office.Excel.WebOptions.Create(m_obj.WebOptions);
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void WebPagePreview()
        {
            // Forwarded with no arguments.
            m_obj.WebPagePreview();
        }

        /// <summary>
        /// Wrapped through Windows.Create; individual windows from events and NewWindow go through
        /// Window.Create.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Windows Windows
        {
            get
            {
                return global::Prirevia.Office.Excel.Windows.Create(m_obj.Windows);
            }
        }

        /// <summary>
        /// Sheets wrapper over the COM Worksheets collection.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.Sheets Worksheets
        {
            get
            {
                return global::Prirevia.Office.Excel.Sheets.Create(m_obj.Worksheets);
            }
        }

        /// <summary>
        /// The string is passed in both directions with no processing on this side.
        /// </summary>
        public string WritePassword
        {
            get
            {
                return m_obj.WritePassword;
            }
            set
            {
                m_obj.WritePassword = value;
            }
        }

        /// <summary>
        /// Read-only value taken from the COM object.
        /// </summary>
        public bool WriteReserved
        {
            get
            {
                return m_obj.WriteReserved;
            }
        }

        /// <summary>
        /// Read-only string taken from the COM object.
        /// </summary>
        public string WriteReservedBy
        {
            get
            {
                return m_obj.WriteReservedBy;
            }
        }

        /// <summary>
        /// Imports from a URL and returns both the result code and the map COM used. ImportMap is
        /// set only after the COM call returns, so if that call throws, the caller's out variable
        /// is not assigned.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XlXmlImportResult XmlImport(
            string Url,
            out global::Prirevia.Office.Framework.Excel.XmlMap ImportMap,
            object Overwrite,
            object Destination)
        {
            // Initialised because it is handed to COM as an out argument and wrapped afterwards.
            Microsoft.Office.Interop.Excel.XmlMap map = null;
            // Overwrite and Destination go by ref from local copies; the interop result enum is
            // cast to the framework enum.
            XlXmlImportResult ret = (XlXmlImportResult)((Microsoft.Office.Interop.Excel._Workbook)m_obj).XmlImport(Url, out map, ref Overwrite, ref Destination);
            // The interop map from the out argument is wrapped through XmlMap.Create before
            // reaching the caller.
            ImportMap = global::Prirevia.Office.Excel.XmlMap.Create(map);
            // Returns the result code cast on the line above.
            return ret;
        }

        /// <summary>
        /// Same flow as XmlImport, but the XML comes in as a string in Data instead of through a
        /// URL.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XlXmlImportResult XmlImportXml(
            string Data,
            out global::Prirevia.Office.Framework.Excel.XmlMap ImportMap,
            object Overwrite,
            object Destination)
        {
            // Must exist before the call because COM fills it through out.
            Microsoft.Office.Interop.Excel.XmlMap map = null;
            // Overwrite and Destination are passed by ref from local copies, as in XmlImport.
            XlXmlImportResult ret = (XlXmlImportResult)((Microsoft.Office.Interop.Excel._Workbook)m_obj).XmlImportXml(Data, out map, ref Overwrite, ref Destination);
            // Wrapped after the call, so a failing import leaves the out parameter unassigned.
            ImportMap = global::Prirevia.Office.Excel.XmlMap.Create(map);
            // Returns the framework form of the result code.
            return ret;
        }

        /// <summary>
        /// Wrapped through XmlMaps.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XmlMaps XmlMaps
        {
            get
            {
                return global::Prirevia.Office.Excel.XmlMaps.Create(m_obj.XmlMaps);
            }
        }

        /// <summary>
        /// Wrapped through XmlNamespaces.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Excel.XmlNamespaces XmlNamespaces
        {
            get
            {
                return global::Prirevia.Office.Excel.XmlNamespaces.Create(m_obj.XmlNamespaces);
            }
        }

        /// <summary>
        /// Settable counterpart to the read-only CodeName, forwarded to the COM member of this
        /// exact name.
        /// </summary>
        public string _CodeName
        {
            get
            {
                return m_obj._CodeName;
            }
            set
            {
                m_obj._CodeName = value;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void _PrintOut(
            object From,
            object To,
            object Copies,
            object Preview,
            object ActivePrinter,
            object PrintToFile,
            object Collate)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj)._PrintOut(ref From, ref To, ref Copies, ref Preview, ref ActivePrinter, ref PrintToFile, ref Collate);
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void _Protect(
            object Password,
            object Structure,
            object Windows)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj)._Protect(ref Password, ref Structure, ref Windows);
        }

        /// <summary>
        /// Read-only form; ReadOnlyRecommended above also has a setter.
        /// </summary>
        public bool _ReadOnlyRecommended
        {
            get
            {
                return m_obj._ReadOnlyRecommended;
            }
        }

        /// <summary>
        /// Method returns void,
        /// 
        /// </summary>
        public void _SaveAs(
            object Filename,
            object FileFormat,
            object Password,
            object WriteResPassword,
            object ReadOnlyRecommended,
            object CreateBackup,
            global::Prirevia.Office.Framework.Excel.XlSaveAsAccessMode AccessMode,
            object ConflictResolution,
            object AddToMru,
            object TextCodepage,
            object TextVisualLayout)
        {
            ((Microsoft.Office.Interop.Excel._Workbook)m_obj)._SaveAs(ref Filename, ref FileFormat, ref Password, ref WriteResPassword, ref ReadOnlyRecommended, ref CreateBackup, (Microsoft.Office.Interop.Excel.XlSaveAsAccessMode)AccessMode, ref ConflictResolution, ref AddToMru, ref TextCodepage, ref TextVisualLayout);
        }

        /// <summary>
        /// Method returns void,
        /// s: , NOT OPTIONAL, BSTR,
        /// </summary>
        public void sblt(string s)
        {
            // The string is forwarded unchanged.
            m_obj.sblt(s);
        }

        /// <summary>
        /// Every event in this type follows this pattern. Subscribers go into m_List_AddinInstall,
        /// and COM is contacted only on the 0-to-1 and 1-to-0 transitions. For example, adding A
        /// then B attaches once, on A. Removing A leaves B with the delegate still attached, and
        /// removing B detaches it. Adding null still counts as a subscriber and triggers the
        /// hookup, but the handler skips it.
        /// </summary>
        public event WorkbookEvents_AddinInstallEventHandler AddinInstall
        {
            add
            {
                // Added before the count check, so the first subscriber makes Count exactly 1 and
                // triggers the hookup below.
                m_List_AddinInstall.Add(value);
                // Only the first subscriber attaches to COM; later ones only extend the list that
                // AddinInstall_Handler walks.
                if (m_List_AddinInstall.Count == 1)
                {
                    // The delegate is kept in a field so the remove accessor can detach the same
                    // instance later.
                    m_DG_AddinInstall = new Microsoft.Office.Interop.Excel.WorkbookEvents_AddinInstallEventHandler(AddinInstall_Handler);
                    // The event is found by name on the interop WorkbookEvents_Event interface, so
                    // the string must match that interface's event name exactly.
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "AddinInstall");
                    // Attaches to m_obj as it is now; this accessor does not check whether m_obj
                    // is null.
                    evInfo.AddEventHandler(m_obj, m_DG_AddinInstall);
                }
            }
            remove
            {
                // After Dispose, removal is ignored entirely, leaving the subscriber list and the
                // field unchanged.
                if (m_obj == null)
                {
                    return;
                }

                // List.Remove drops only the first matching entry, so a handler added twice must
                // be removed twice.
                m_List_AddinInstall.Remove(value);
                // Detaching happens only when the list is empty; while any subscriber remains, the
                // COM hookup stays in place.
                if (m_List_AddinInstall.Count == 0)
                {
                    // Looked up by the same event name used when attaching.
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "AddinInstall");
                    // Must be given the stored delegate instance that was attached in the add
                    // accessor.
                    evInfo.RemoveEventHandler(m_obj, m_DG_AddinInstall);
                    // Cleared so a later first subscriber builds and attaches a fresh delegate.
                    m_DG_AddinInstall = null;
                }
            }
        }

        /// <summary>
        /// Called by COM through m_DG_AddinInstall; it passes the event on to each framework
        /// subscriber in order of addition.
        /// </summary>
        private void AddinInstall_Handler()
        {
            // The list is copied first, so a subscriber that adds or removes handlers while being
            // called does not change the collection under the foreach, which would throw
            // InvalidOperationException; such changes take effect from the next event on.
            var items = new List<WorkbookEvents_AddinInstallEventHandler>(
                m_List_AddinInstall);
            foreach (WorkbookEvents_AddinInstallEventHandler ev in items)
            {
                // Skips null entries, which exist when null was added as a handler.
                if (ev != null)
                {
                    ev();
                }
            }
        }

        /// <summary>
        /// Same list-and-single-delegate pattern as AddinInstall, for the AddinUninstall event.
        /// </summary>
        public event WorkbookEvents_AddinUninstallEventHandler AddinUninstall
        {
            add
            {
                // Appended first, so the count check below sees 1 only for the first subscriber.
                m_List_AddinUninstall.Add(value);
                if (m_List_AddinUninstall.Count == 1)
                {
                    // Stored so the remove accessor can detach this exact delegate.
                    m_DG_AddinUninstall = new Microsoft.Office.Interop.Excel.WorkbookEvents_AddinUninstallEventHandler(AddinUninstall_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "AddinUninstall");
                    // Attaches only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_AddinUninstall);
                }
            }
            remove
            {
                // After Dispose, removal is ignored and the list stays as it was.
                if (m_obj == null)
                {
                    return;
                }

                m_List_AddinUninstall.Remove(value);
                // COM is detached only when no subscriber remains.
                if (m_List_AddinUninstall.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "AddinUninstall");
                    // Detaches the delegate stored when the first subscriber was added.
                    evInfo.RemoveEventHandler(m_obj, m_DG_AddinUninstall);
                    m_DG_AddinUninstall = null;
                }
            }
        }

        /// <summary>
        /// Passes the COM callback on, with no arguments, to each subscriber in order of addition.
        /// </summary>
        private void AddinUninstall_Handler()
        {
            // Snapshot taken so that handlers may change the subscriptions during dispatch.
            var items = new List<WorkbookEvents_AddinUninstallEventHandler>(
                m_List_AddinUninstall);
            foreach (WorkbookEvents_AddinUninstallEventHandler ev in items)
            {
                if (ev != null)
                {
                    ev();
                }
            }
        }

        /// <summary>
        /// Same pattern, for AfterXmlExport, whose callback carries a map, a URL and a result.
        /// </summary>
        public event WorkbookEvents_AfterXmlExportEventHandler AfterXmlExport
        {
            add
            {
                m_List_AfterXmlExport.Add(value);
                if (m_List_AfterXmlExport.Count == 1)
                {
                    // Stored for the matching RemoveEventHandler call.
                    m_DG_AfterXmlExport = new Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlExportEventHandler(AfterXmlExport_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "AfterXmlExport");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_AfterXmlExport);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_AfterXmlExport.Remove(value);
                // Detached only once the last subscriber is gone.
                if (m_List_AfterXmlExport.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "AfterXmlExport");
                    evInfo.RemoveEventHandler(m_obj, m_DG_AfterXmlExport);
                    m_DG_AfterXmlExport = null;
                }
            }
        }

        /// <summary>
        /// Converts the interop arguments into framework types before passing them to each
        /// subscriber.
        /// </summary>
        private void AfterXmlExport_Handler(
            Microsoft.Office.Interop.Excel.XmlMap Map,
            string Url,
            Microsoft.Office.Interop.Excel.XlXmlExportResult Result)
        {
            // Snapshot of subscribers, so changes made during dispatch apply from the next event
            // on.
            var items = new List<WorkbookEvents_AfterXmlExportEventHandler>(
                m_List_AfterXmlExport);
            foreach (WorkbookEvents_AfterXmlExportEventHandler ev in items)
            {
                if (ev != null)
                {
                    // XmlMap.Create is called again for each subscriber, and the result enum is
                    // converted with a numeric cast; Url passes through unchanged.
                    ev(XmlMap.Create(Map), Url, (XlXmlExportResult)Result);
                }
            }
        }

        /// <summary>
        /// Same pattern, for AfterXmlImport.
        /// </summary>
        public event WorkbookEvents_AfterXmlImportEventHandler AfterXmlImport
        {
            add
            {
                m_List_AfterXmlImport.Add(value);
                if (m_List_AfterXmlImport.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_AfterXmlImport = new Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlImportEventHandler(AfterXmlImport_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "AfterXmlImport");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_AfterXmlImport);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_AfterXmlImport.Remove(value);
                // Detached only when the list becomes empty.
                if (m_List_AfterXmlImport.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "AfterXmlImport");
                    evInfo.RemoveEventHandler(m_obj, m_DG_AfterXmlImport);
                    m_DG_AfterXmlImport = null;
                }
            }
        }

        /// <summary>
        /// Wraps the map and casts the result before passing them on; IsRefresh passes through
        /// unchanged.
        /// </summary>
        private void AfterXmlImport_Handler(
            Microsoft.Office.Interop.Excel.XmlMap Map,
            bool IsRefresh,
            Microsoft.Office.Interop.Excel.XlXmlImportResult Result)
        {
            // Snapshot taken so subscribers can unsubscribe safely while being called.
            var items = new List<WorkbookEvents_AfterXmlImportEventHandler>(
                m_List_AfterXmlImport);
            foreach (WorkbookEvents_AfterXmlImportEventHandler ev in items)
            {
                if (ev != null)
                {
                    // XmlMap.Create runs once per subscriber rather than once per event.
                    ev(XmlMap.Create(Map), IsRefresh, (XlXmlImportResult)Result);
                }
            }
        }

        /// <summary>
        /// Same pattern, for BeforeClose, whose callback lets subscribers cancel the close.
        /// </summary>
        public event WorkbookEvents_BeforeCloseEventHandler BeforeClose
        {
            add
            {
                m_List_BeforeClose.Add(value);
                if (m_List_BeforeClose.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_BeforeClose = new Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeCloseEventHandler(BeforeClose_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforeClose");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_BeforeClose);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_BeforeClose.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_BeforeClose.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforeClose");
                    evInfo.RemoveEventHandler(m_obj, m_DG_BeforeClose);
                    m_DG_BeforeClose = null;
                }
            }
        }

        /// <summary>
        /// Cancel is one shared ref variable. For example, if A sets it to true and B then sets it
        /// back to false, COM receives false; each subscriber sees the value the ones before it
        /// left, and only the last write counts.
        /// </summary>
        private void BeforeClose_Handler(
            ref bool Cancel)
        {
            // Snapshot of subscribers at the moment the event fires.
            var items = new List<WorkbookEvents_BeforeCloseEventHandler>(
                m_List_BeforeClose);
            foreach (WorkbookEvents_BeforeCloseEventHandler ev in items)
            {
                if (ev != null)
                {
                    // Passing Cancel by ref lets each subscriber's change flow back through this
                    // method's ref parameter to the COM caller.
                    ev(ref Cancel);
                }
            }
        }

        /// <summary>
        /// Same pattern, for BeforePrint, with the same shared cancel flag.
        /// </summary>
        public event WorkbookEvents_BeforePrintEventHandler BeforePrint
        {
            add
            {
                m_List_BeforePrint.Add(value);
                if (m_List_BeforePrint.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_BeforePrint = new Microsoft.Office.Interop.Excel.WorkbookEvents_BeforePrintEventHandler(BeforePrint_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforePrint");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_BeforePrint);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_BeforePrint.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_BeforePrint.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforePrint");
                    evInfo.RemoveEventHandler(m_obj, m_DG_BeforePrint);
                    m_DG_BeforePrint = null;
                }
            }
        }

        /// <summary>
        /// Like BeforeClose_Handler, each subscriber can read and overwrite Cancel, and only the
        /// final value goes back to COM.
        /// </summary>
        private void BeforePrint_Handler(
            ref bool Cancel)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_BeforePrintEventHandler>(
                m_List_BeforePrint);
            foreach (WorkbookEvents_BeforePrintEventHandler ev in items)
            {
                if (ev != null)
                {
                    // The ref argument carries each subscriber's change to the next subscriber and
                    // finally back to COM.
                    ev(ref Cancel);
                }
            }
        }

        /// <summary>
        /// Same pattern, for BeforeSave.
        /// </summary>
        public event WorkbookEvents_BeforeSaveEventHandler BeforeSave
        {
            add
            {
                m_List_BeforeSave.Add(value);
                if (m_List_BeforeSave.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_BeforeSave = new Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeSaveEventHandler(BeforeSave_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforeSave");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_BeforeSave);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_BeforeSave.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_BeforeSave.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforeSave");
                    evInfo.RemoveEventHandler(m_obj, m_DG_BeforeSave);
                    m_DG_BeforeSave = null;
                }
            }
        }

        /// <summary>
        /// SaveAsUI is passed by value to each subscriber, while Cancel is shared by ref, so only
        /// the cancel decision chains from one subscriber to the next.
        /// </summary>
        private void BeforeSave_Handler(
            bool SaveAsUI,
            ref bool Cancel)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_BeforeSaveEventHandler>(
                m_List_BeforeSave);
            foreach (WorkbookEvents_BeforeSaveEventHandler ev in items)
            {
                if (ev != null)
                {
                    // Each subscriber receives the same SaveAsUI value and the current Cancel
                    // value.
                    ev(SaveAsUI, ref Cancel);
                }
            }
        }

        /// <summary>
        /// Same pattern, for BeforeXmlExport.
        /// </summary>
        public event WorkbookEvents_BeforeXmlExportEventHandler BeforeXmlExport
        {
            add
            {
                m_List_BeforeXmlExport.Add(value);
                if (m_List_BeforeXmlExport.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_BeforeXmlExport = new Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlExportEventHandler(BeforeXmlExport_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforeXmlExport");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_BeforeXmlExport);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_BeforeXmlExport.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_BeforeXmlExport.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforeXmlExport");
                    evInfo.RemoveEventHandler(m_obj, m_DG_BeforeXmlExport);
                    m_DG_BeforeXmlExport = null;
                }
            }
        }

        /// <summary>
        /// Wraps the map for each subscriber and shares Cancel by ref, so one subscriber can cancel
        /// the export and a later one can undo that.
        /// </summary>
        private void BeforeXmlExport_Handler(
            Microsoft.Office.Interop.Excel.XmlMap Map,
            string Url,
            ref bool Cancel)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_BeforeXmlExportEventHandler>(
                m_List_BeforeXmlExport);
            foreach (WorkbookEvents_BeforeXmlExportEventHandler ev in items)
            {
                if (ev != null)
                {
                    // XmlMap.Create is called for each subscriber, while Url and the shared Cancel
                    // are passed as they are.
                    ev(XmlMap.Create(Map), Url, ref Cancel);
                }
            }
        }

        /// <summary>
        /// Same pattern, for BeforeXmlImport.
        /// </summary>
        public event WorkbookEvents_BeforeXmlImportEventHandler BeforeXmlImport
        {
            add
            {
                m_List_BeforeXmlImport.Add(value);
                if (m_List_BeforeXmlImport.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_BeforeXmlImport = new Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlImportEventHandler(BeforeXmlImport_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforeXmlImport");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_BeforeXmlImport);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_BeforeXmlImport.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_BeforeXmlImport.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "BeforeXmlImport");
                    evInfo.RemoveEventHandler(m_obj, m_DG_BeforeXmlImport);
                    m_DG_BeforeXmlImport = null;
                }
            }
        }

        /// <summary>
        /// Four arguments are passed on: the wrapped map, the unchanged Url and IsRefresh, and the
        /// shared by-ref Cancel.
        /// </summary>
        private void BeforeXmlImport_Handler(
            Microsoft.Office.Interop.Excel.XmlMap Map,
            string Url,
            bool IsRefresh,
            ref bool Cancel)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_BeforeXmlImportEventHandler>(
                m_List_BeforeXmlImport);
            foreach (WorkbookEvents_BeforeXmlImportEventHandler ev in items)
            {
                if (ev != null)
                {
                    // Only Cancel travels back to COM; the other arguments are inputs only.
                    ev(XmlMap.Create(Map), Url, IsRefresh, ref Cancel);
                }
            }
        }

        /// <summary>
        /// Same pattern, for the workbook's own Deactivate event.
        /// </summary>
        public event WorkbookEvents_DeactivateEventHandler Deactivate
        {
            add
            {
                m_List_Deactivate.Add(value);
                if (m_List_Deactivate.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_Deactivate = new Microsoft.Office.Interop.Excel.WorkbookEvents_DeactivateEventHandler(Deactivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "Deactivate");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_Deactivate);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_Deactivate.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_Deactivate.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "Deactivate");
                    evInfo.RemoveEventHandler(m_obj, m_DG_Deactivate);
                    m_DG_Deactivate = null;
                }
            }
        }

        /// <summary>
        /// Passes the COM callback on, with no arguments, to each subscriber.
        /// </summary>
        private void Deactivate_Handler()
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_DeactivateEventHandler>(
                m_List_Deactivate);
            foreach (WorkbookEvents_DeactivateEventHandler ev in items)
            {
                if (ev != null)
                {
                    ev();
                }
            }
        }

        /// <summary>
        /// Same pattern, for NewSheet.
        /// </summary>
        public event WorkbookEvents_NewSheetEventHandler NewSheet
        {
            add
            {
                m_List_NewSheet.Add(value);
                if (m_List_NewSheet.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_NewSheet = new Microsoft.Office.Interop.Excel.WorkbookEvents_NewSheetEventHandler(NewSheet_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "NewSheet");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_NewSheet);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_NewSheet.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_NewSheet.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "NewSheet");
                    evInfo.RemoveEventHandler(m_obj, m_DG_NewSheet);
                    m_DG_NewSheet = null;
                }
            }
        }

        /// <summary>
        /// The new sheet comes in from COM as a plain object and is converted before each
        /// subscriber sees it.
        /// </summary>
        private void NewSheet_Handler(
            object Sh)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_NewSheetEventHandler>(
                m_List_NewSheet);
            foreach (WorkbookEvents_NewSheetEventHandler ev in items)
            {
                if (ev != null)
                {
                    // CastSheetObject runs once for each subscriber, the same conversion
                    // ActiveSheet uses.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh));
                }
            }
        }

        /// <summary>
        /// Same pattern, for Open.
        /// </summary>
        public event WorkbookEvents_OpenEventHandler Open
        {
            add
            {
                m_List_Open.Add(value);
                if (m_List_Open.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_Open = new Microsoft.Office.Interop.Excel.WorkbookEvents_OpenEventHandler(Open_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "Open");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_Open);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_Open.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_Open.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "Open");
                    evInfo.RemoveEventHandler(m_obj, m_DG_Open);
                    m_DG_Open = null;
                }
            }
        }

        /// <summary>
        /// Passes the COM callback on, with no arguments, to each subscriber.
        /// </summary>
        private void Open_Handler()
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_OpenEventHandler>(
                m_List_Open);
            foreach (WorkbookEvents_OpenEventHandler ev in items)
            {
                if (ev != null)
                {
                    ev();
                }
            }
        }

        /// <summary>
        /// Same pattern, for PivotTableCloseConnection.
        /// </summary>
        public event WorkbookEvents_PivotTableCloseConnectionEventHandler PivotTableCloseConnection
        {
            add
            {
                m_List_PivotTableCloseConnection.Add(value);
                if (m_List_PivotTableCloseConnection.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_PivotTableCloseConnection = new Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableCloseConnectionEventHandler(PivotTableCloseConnection_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "PivotTableCloseConnection");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_PivotTableCloseConnection);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_PivotTableCloseConnection.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_PivotTableCloseConnection.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "PivotTableCloseConnection");
                    evInfo.RemoveEventHandler(m_obj, m_DG_PivotTableCloseConnection);
                    m_DG_PivotTableCloseConnection = null;
                }
            }
        }

        /// <summary>
        /// Wraps the interop pivot table before passing it on.
        /// </summary>
        private void PivotTableCloseConnection_Handler(
            Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_PivotTableCloseConnectionEventHandler>(
                m_List_PivotTableCloseConnection);
            foreach (WorkbookEvents_PivotTableCloseConnectionEventHandler ev in items)
            {
                if (ev != null)
                {
                    // PivotTable.Create is called once for each subscriber.
                    ev(PivotTable.Create(Target));
                }
            }
        }

        /// <summary>
        /// Same pattern, for PivotTableOpenConnection.
        /// </summary>
        public event WorkbookEvents_PivotTableOpenConnectionEventHandler PivotTableOpenConnection
        {
            add
            {
                m_List_PivotTableOpenConnection.Add(value);
                if (m_List_PivotTableOpenConnection.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_PivotTableOpenConnection = new Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableOpenConnectionEventHandler(PivotTableOpenConnection_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "PivotTableOpenConnection");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_PivotTableOpenConnection);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_PivotTableOpenConnection.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_PivotTableOpenConnection.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "PivotTableOpenConnection");
                    evInfo.RemoveEventHandler(m_obj, m_DG_PivotTableOpenConnection);
                    m_DG_PivotTableOpenConnection = null;
                }
            }
        }

        /// <summary>
        /// Wraps the interop pivot table before passing it on.
        /// </summary>
        private void PivotTableOpenConnection_Handler(
            Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_PivotTableOpenConnectionEventHandler>(
                m_List_PivotTableOpenConnection);
            foreach (WorkbookEvents_PivotTableOpenConnectionEventHandler ev in items)
            {
                if (ev != null)
                {
                    // A wrapper is created for each subscriber.
                    ev(PivotTable.Create(Target));
                }
            }
        }

        /// <summary>
        /// Fires whenever any sheet of the workbook becomes active. Can use to
        /// check the type of the sheet being activated.
        /// </summary>
        public event WorkbookEvents_SheetActivateEventHandler SheetActivate
        {
            // Same list-and-single-delegate pattern as the other events.
            add
            {
                m_List_SheetActivate.Add(value);
                if (m_List_SheetActivate.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetActivate = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetActivateEventHandler(SheetActivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetActivate");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetActivate);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetActivate.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetActivate.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetActivate");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetActivate);
                    m_DG_SheetActivate = null;
                }
            }
        }

        /// <summary>
        /// Fires whenever a sheet within the workbook becomes active. Can use to
        /// check the type of the sheet being activated.
        /// </summary>
        private void SheetActivate_Handler(object Sh)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetActivateEventHandler>(
                m_List_SheetActivate);
            foreach (WorkbookEvents_SheetActivateEventHandler ev in items)
            {
                if (ev != null)
                {
                    // The activated sheet is converted by CastSheetObject, which lets subscribers
                    // tell sheet kinds apart.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh));
                }
            }
        }

        /// <summary>
        /// Same pattern, for SheetBeforeDoubleClick.
        /// </summary>
        public event WorkbookEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick
        {
            add
            {
                m_List_SheetBeforeDoubleClick.Add(value);
                if (m_List_SheetBeforeDoubleClick.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetBeforeDoubleClick = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDoubleClickEventHandler(SheetBeforeDoubleClick_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetBeforeDoubleClick");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetBeforeDoubleClick);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetBeforeDoubleClick.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetBeforeDoubleClick.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetBeforeDoubleClick");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetBeforeDoubleClick);
                    m_DG_SheetBeforeDoubleClick = null;
                }
            }
        }

        /// <summary>
        /// Converts the sheet and the target range for each subscriber and shares Cancel by ref, so
        /// the last subscriber's value decides whether the double-click goes ahead.
        /// </summary>
        private void SheetBeforeDoubleClick_Handler(
            object Sh,
            Microsoft.Office.Interop.Excel.Range Target,
            ref bool Cancel)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetBeforeDoubleClickEventHandler>(
                m_List_SheetBeforeDoubleClick);
            foreach (WorkbookEvents_SheetBeforeDoubleClickEventHandler ev in items)
            {
                if (ev != null)
                {
                    // CastSheetObject and Range.Create run once per subscriber; Cancel goes back
                    // to COM through the ref parameter.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh), Range.Create(Target), ref Cancel);
                }
            }
        }

        /// <summary>
        /// Same pattern, for SheetBeforeRightClick.
        /// </summary>
        public event WorkbookEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick
        {
            add
            {
                m_List_SheetBeforeRightClick.Add(value);
                if (m_List_SheetBeforeRightClick.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetBeforeRightClick = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeRightClickEventHandler(SheetBeforeRightClick_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetBeforeRightClick");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetBeforeRightClick);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetBeforeRightClick.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetBeforeRightClick.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetBeforeRightClick");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetBeforeRightClick);
                    m_DG_SheetBeforeRightClick = null;
                }
            }
        }

        /// <summary>
        /// Same argument handling as SheetBeforeDoubleClick_Handler, with Cancel shared across
        /// subscribers.
        /// </summary>
        private void SheetBeforeRightClick_Handler(
            object Sh,
            Microsoft.Office.Interop.Excel.Range Target,
            ref bool Cancel)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetBeforeRightClickEventHandler>(
                m_List_SheetBeforeRightClick);
            foreach (WorkbookEvents_SheetBeforeRightClickEventHandler ev in items)
            {
                if (ev != null)
                {
                    // The final Cancel value is the one COM sees.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh), Range.Create(Target), ref Cancel);
                }
            }
        }

        /// <summary>
        /// Same pattern, for SheetCalculate.
        /// </summary>
        public event WorkbookEvents_SheetCalculateEventHandler SheetCalculate
        {
            add
            {
                m_List_SheetCalculate.Add(value);
                if (m_List_SheetCalculate.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetCalculate = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetCalculateEventHandler(SheetCalculate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetCalculate");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetCalculate);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetCalculate.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetCalculate.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetCalculate");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetCalculate);
                    m_DG_SheetCalculate = null;
                }
            }
        }

        /// <summary>
        /// Converts the recalculated sheet for each subscriber.
        /// </summary>
        private void SheetCalculate_Handler(
            object Sh)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetCalculateEventHandler>(
                m_List_SheetCalculate);
            foreach (WorkbookEvents_SheetCalculateEventHandler ev in items)
            {
                if (ev != null)
                {
                    // CastSheetObject runs once per subscriber.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh));
                }
            }
        }

        /// <summary>
        /// Same pattern, for SheetChange.
        /// </summary>
        public event WorkbookEvents_SheetChangeEventHandler SheetChange
        {
            add
            {
                m_List_SheetChange.Add(value);
                if (m_List_SheetChange.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetChange = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetChangeEventHandler(SheetChange_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetChange");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetChange);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetChange.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetChange.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetChange");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetChange);
                    m_DG_SheetChange = null;
                }
            }
        }

        /// <summary>
        /// Passes the changed sheet and range on as framework objects.
        /// </summary>
        private void SheetChange_Handler(
            object Sh,
            Microsoft.Office.Interop.Excel.Range Target)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetChangeEventHandler>(
                m_List_SheetChange);
            foreach (WorkbookEvents_SheetChangeEventHandler ev in items)
            {
                if (ev != null)
                {
                    // Both arguments are converted again for each subscriber.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh), Range.Create(Target));
                }
            }
        }

        /// <summary>
        /// Occurs when any sheet of a workbook becomes deactivated. Can use
        /// to see which type of sheet is being deactivated.
        /// </summary>
        public event WorkbookEvents_SheetDeactivateEventHandler SheetDeactivate
        {
            // Same pattern, for SheetDeactivate.
            add
            {
                m_List_SheetDeactivate.Add(value);
                if (m_List_SheetDeactivate.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetDeactivate = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetDeactivateEventHandler(SheetDeactivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetDeactivate");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetDeactivate);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetDeactivate.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetDeactivate.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetDeactivate");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetDeactivate);
                    m_DG_SheetDeactivate = null;
                }
            }
        }

        /// <summary>
        /// Occurs when a sheet within a workbook becomes deactivated. Can use
        /// to see which type of sheet is being deactivated.
        /// </summary>
        private void SheetDeactivate_Handler(
            object Sh)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetDeactivateEventHandler>(
                m_List_SheetDeactivate);
            foreach (WorkbookEvents_SheetDeactivateEventHandler ev in items)
            {
                if (ev != null)
                {
                    // The sheet is converted through CastSheetObject, as in SheetActivate_Handler.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh));
                }
            }
        }

        /// <summary>
        /// Same pattern, for SheetFollowHyperlink.
        /// </summary>
        public event WorkbookEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink
        {
            add
            {
                m_List_SheetFollowHyperlink.Add(value);
                if (m_List_SheetFollowHyperlink.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetFollowHyperlink = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetFollowHyperlinkEventHandler(SheetFollowHyperlink_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetFollowHyperlink");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetFollowHyperlink);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetFollowHyperlink.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetFollowHyperlink.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetFollowHyperlink");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetFollowHyperlink);
                    m_DG_SheetFollowHyperlink = null;
                }
            }
        }

        /// <summary>
        /// Converts the sheet and wraps the followed hyperlink before passing them on.
        /// </summary>
        private void SheetFollowHyperlink_Handler(
            object Sh,
            Microsoft.Office.Interop.Excel.Hyperlink Target)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetFollowHyperlinkEventHandler>(
                m_List_SheetFollowHyperlink);
            foreach (WorkbookEvents_SheetFollowHyperlinkEventHandler ev in items)
            {
                if (ev != null)
                {
                    // Hyperlink.Create is called once per subscriber.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh), Hyperlink.Create(Target));
                }
            }
        }

        /// <summary>
        /// Same pattern, for SheetPivotTableUpdate.
        /// </summary>
        public event WorkbookEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate
        {
            add
            {
                m_List_SheetPivotTableUpdate.Add(value);
                if (m_List_SheetPivotTableUpdate.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetPivotTableUpdate = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableUpdateEventHandler(SheetPivotTableUpdate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetPivotTableUpdate");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetPivotTableUpdate);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetPivotTableUpdate.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetPivotTableUpdate.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetPivotTableUpdate");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetPivotTableUpdate);
                    m_DG_SheetPivotTableUpdate = null;
                }
            }
        }

        /// <summary>
        /// Converts the sheet and wraps the updated pivot table before passing them on.
        /// </summary>
        private void SheetPivotTableUpdate_Handler(
            object Sh,
            Microsoft.Office.Interop.Excel.PivotTable Target)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetPivotTableUpdateEventHandler>(
                m_List_SheetPivotTableUpdate);
            foreach (WorkbookEvents_SheetPivotTableUpdateEventHandler ev in items)
            {
                if (ev != null)
                {
                    // Both conversions run once per subscriber.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh), PivotTable.Create(Target));
                }
            }
        }

        /// <summary>
        /// Same pattern, for SheetSelectionChange.
        /// </summary>
        public event WorkbookEvents_SheetSelectionChangeEventHandler SheetSelectionChange
        {
            add
            {
                m_List_SheetSelectionChange.Add(value);
                if (m_List_SheetSelectionChange.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_SheetSelectionChange = new Microsoft.Office.Interop.Excel.WorkbookEvents_SheetSelectionChangeEventHandler(SheetSelectionChange_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetSelectionChange");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_SheetSelectionChange);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_SheetSelectionChange.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_SheetSelectionChange.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "SheetSelectionChange");
                    evInfo.RemoveEventHandler(m_obj, m_DG_SheetSelectionChange);
                    m_DG_SheetSelectionChange = null;
                }
            }
        }

        /// <summary>
        /// Passes the sheet and the new selection range on as framework objects.
        /// </summary>
        private void SheetSelectionChange_Handler(
            object Sh,
            Microsoft.Office.Interop.Excel.Range Target)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_SheetSelectionChangeEventHandler>(
                m_List_SheetSelectionChange);
            foreach (WorkbookEvents_SheetSelectionChangeEventHandler ev in items)
            {
                if (ev != null)
                {
                    // Range.Create runs for each subscriber.
                    ev(global::Prirevia.Office.Excel.Application.CastSheetObject(Sh), Range.Create(Target));
                }
            }
        }

        /// <summary>
        /// Same pattern, for WindowActivate.
        /// </summary>
        public event WorkbookEvents_WindowActivateEventHandler WindowActivate
        {
            add
            {
                m_List_WindowActivate.Add(value);
                if (m_List_WindowActivate.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_WindowActivate = new Microsoft.Office.Interop.Excel.WorkbookEvents_WindowActivateEventHandler(WindowActivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "WindowActivate");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_WindowActivate);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_WindowActivate.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_WindowActivate.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "WindowActivate");
                    evInfo.RemoveEventHandler(m_obj, m_DG_WindowActivate);
                    m_DG_WindowActivate = null;
                }
            }
        }

        /// <summary>
        /// Wraps the interop window through Window.Create, the same factory NewWindow uses.
        /// </summary>
        private void WindowActivate_Handler(
            Microsoft.Office.Interop.Excel.Window Wn)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_WindowActivateEventHandler>(
                m_List_WindowActivate);
            foreach (WorkbookEvents_WindowActivateEventHandler ev in items)
            {
                if (ev != null)
                {
                    // A window wrapper is created for each subscriber.
                    ev(Window.Create(Wn));
                }
            }
        }

        /// <summary>
        /// Same pattern, for WindowDeactivate.
        /// </summary>
        public event WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate
        {
            add
            {
                m_List_WindowDeactivate.Add(value);
                if (m_List_WindowDeactivate.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_WindowDeactivate = new Microsoft.Office.Interop.Excel.WorkbookEvents_WindowDeactivateEventHandler(WindowDeactivate_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "WindowDeactivate");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_WindowDeactivate);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_WindowDeactivate.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_WindowDeactivate.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "WindowDeactivate");
                    evInfo.RemoveEventHandler(m_obj, m_DG_WindowDeactivate);
                    m_DG_WindowDeactivate = null;
                }
            }
        }

        /// <summary>
        /// Wraps the interop window for each subscriber.
        /// </summary>
        private void WindowDeactivate_Handler(
            Microsoft.Office.Interop.Excel.Window Wn)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_WindowDeactivateEventHandler>(
                m_List_WindowDeactivate);
            foreach (WorkbookEvents_WindowDeactivateEventHandler ev in items)
            {
                if (ev != null)
                {
                    ev(Window.Create(Wn));
                }
            }
        }

        /// <summary>
        /// Same pattern, for WindowResize, the last of the workbook events.
        /// </summary>
        public event WorkbookEvents_WindowResizeEventHandler WindowResize
        {
            add
            {
                m_List_WindowResize.Add(value);
                if (m_List_WindowResize.Count == 1)
                {
                    // Stored for the matching removal.
                    m_DG_WindowResize = new Microsoft.Office.Interop.Excel.WorkbookEvents_WindowResizeEventHandler(WindowResize_Handler);
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "WindowResize");
                    // Attached only on the first subscriber.
                    evInfo.AddEventHandler(m_obj, m_DG_WindowResize);
                }
            }
            remove
            {
                // After Dispose, removal does nothing.
                if (m_obj == null)
                {
                    return;
                }

                m_List_WindowResize.Remove(value);
                // Detached once no subscriber is left.
                if (m_List_WindowResize.Count == 0)
                {
                    Prirevia.Office.Framework.ComAwareEventInfo evInfo = new Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents_Event), "WindowResize");
                    evInfo.RemoveEventHandler(m_obj, m_DG_WindowResize);
                    m_DG_WindowResize = null;
                }
            }
        }

        /// <summary>
        /// Wraps the resized window for each subscriber.
        /// </summary>
        private void WindowResize_Handler(
            Microsoft.Office.Interop.Excel.Window Wn)
        {
            // Snapshot taken before dispatch.
            var items = new List<WorkbookEvents_WindowResizeEventHandler>(
                m_List_WindowResize);
            foreach (WorkbookEvents_WindowResizeEventHandler ev in items)
            {
                if (ev != null)
                {
                    ev(Window.Create(Wn));
                }
            }
        }
        #region IEqualityComparer<Workbook> Members

        /// <summary>
        /// Are both workbooks the same wrapper instance?
        /// </summary>
        /// <param name="x">First workbook to compare</param>
        /// <param name="y">Second workbook to compare</param>
        /// <returns>True if they are</returns>
        public bool Equals(Workbook x, Workbook y)
        {
            // Reference comparison. Because Create hands back the registered wrapper for a COM
            // object it has already wrapped, two wrappers obtained that way for the same workbook
            // compare equal while it stays registered; two nulls also compare equal.
            return x == y;
        }

        /// <summary>
        /// Get the Hash code for this one.
        /// </summary>
        /// <param name="obj">The object</param>
        /// <returns>The hash code</returns>
        public int GetHashCode(Workbook obj)
        {
            // Hashes the underlying COM object, not the wrapper. obj must be non-null and not yet
            // disposed; otherwise UnderlyingCOMObject or the object itself is null and this line
            // throws NullReferenceException.
            return obj.UnderlyingCOMObject.GetHashCode();
        }
        #endregion


        /// <summary>
        /// Wrapped through the core VBProject.Create on every access.
        /// </summary>
        public global::Prirevia.Office.Framework.Core.VBProject VBProject
        {
            get
            {
                return Prirevia.Office.Core.VBProject.Create(m_obj.VBProject);
            }
        }

        /// <summary>
        /// Read-only value taken from the COM object.
        /// </summary>
        public bool HasVBProject
        {
            get
            {
                return m_obj.HasVBProject;
            }
        }


    }
}
