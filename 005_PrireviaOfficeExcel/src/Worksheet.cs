/*
 * Wraps one Excel interop worksheet COM object behind the Framework.Excel.Worksheet interface and
 * forwards each property and method to it. Wrappers come only from the static Create overloads.
 * These look in a process-wide registry keyed by a WeakKey of the COM object, so a given worksheet
 * maps to one wrapper for as long as that wrapper stays registered. The private constructor adds
 * each new wrapper to the registry and the finalizer removes it. Members that return other Excel
 * objects either pass them through the matching wrapper's Create or return the raw COM result.
 * Some calls run inside a USCultureSwitcher using block.
 */
using Prirevia.Office.Wrappers;
using Framework = Prirevia.Office.Framework;
using Prirevia.Office.Framework.Office;
using MsoEnvelope = Prirevia.Office.Framework.Core.MsoEnvelope;
using PWorksheetType = Microsoft.Office.Interop.Excel.Worksheet;
using PWorksheetInterface = Microsoft.Office.Interop.Excel._Worksheet;
using PPicturesType = Microsoft.Office.Interop.Excel.Pictures;
using Creator = Prirevia.Office.Framework.Excel.XlCreator;
using EnableSelection = Prirevia.Office.Framework.Excel.XlEnableSelection;
using SheetType = Prirevia.Office.Framework.Excel.XlSheetType;
using SheetVisibility = Prirevia.Office.Framework.Excel.XlSheetVisibility;
using ConsolidationFunction = Prirevia.Office.Framework.Excel.XlConsolidationFunction;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Keeps the wrapped object in m_obj and its registry entry in m_WeakWrapper. The constructor
    /// sets both once and nothing reassigns them, so every member acts on the same COM worksheet
    /// for the wrapper's whole life.
    /// </summary>
    public class Worksheet : Prirevia.Office.Framework.IWrapperObject, Framework.Excel.Worksheet
    {
        #region Private Members
        /// <summary>
        /// The wrapped interop worksheet. Members that call parameterized or underscore-prefixed
        /// members cast it to the _Worksheet interface first, and the rest use it as it is.
        /// </summary>
        private PWorksheetType m_obj;
        /// <summary>
        /// Static, so one registry is shared by every Worksheet wrapper. Create searches it, the
        /// constructor adds to it and the finalizer removes from it, always through the WeakWrapper
        /// held in m_WeakWrapper.
        /// </summary>
        private static WrapperDictionary<Worksheet> s_Instances = new WrapperDictionary<Worksheet>();
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Returns null when obj is null. Otherwise it builds a WeakKey for the COM object and asks
        /// the registry for a wrapper registered under it. If none is found, the private
        /// constructor makes one and registers it before it is returned. Two calls with the same
        /// worksheet object therefore give back the same wrapper while the first one is still
        /// registered.
        /// </summary>
        public static Worksheet Create(PWorksheetType obj)
        {
            //
            // Construct a new instance only if one doesn't already exist for
            // the passed-in object - keeps them truly unique
            //       
            Worksheet newInstance = null;
            if (obj != null)
            {
                // The key is built once and handed to the constructor, so the lookup and the later
                // registration share the same key object.
                WeakKey key = new WeakKey(obj);
                newInstance = s_Instances.Find(key); // lookup existing instance
                if (newInstance == null) // doesn't exist yet, so create it
                {
                    newInstance = new Worksheet(obj, key);
                }
            }
            return newInstance;
        }
        
        /// <summary>
        /// Accepts any object. A raw interop worksheet goes to the typed overload. Anything else is
        /// cast with 'as': an existing Worksheet wrapper comes back unchanged, and every other
        /// value yields null. A null argument is not a PWorksheetType, so it also takes the 'as'
        /// path and returns null.
        /// </summary>
        public static Worksheet Create(object obj)
        {
            if (!(obj is PWorksheetType)) return obj as Worksheet;
            return Create(obj as PWorksheetType);
        }

        /// <summary>
        /// Private, so a wrapper is only made by Create after the registry lookup has found none.
        /// Registration happens here, which makes the wrapper findable the moment it exists.
        /// </summary>
        private Worksheet(PWorksheetType obj, WeakKey key)
        {
            m_obj = obj;
            // Stored in a field because the finalizer must remove this exact entry from the
            // registry.
            m_WeakWrapper = new WeakWrapper<Worksheet>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector reclaims the wrapper and removes its registry entry, so
        /// a later Create for the same worksheet builds a new wrapper. Nothing here releases the
        /// COM object held in m_obj.
        /// </summary>
        ~Worksheet()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Hands out the raw interop worksheet for code that must pass it back into interop calls.
        /// get_Range reads this same property from Range wrappers for the same reason.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        public void Activate()
        {
            // The call runs inside a USCultureSwitcher scope. The using block disposes the
            // switcher when Activate returns or throws. Members that lack this block call the COM
            // object directly.
            using (new USCultureSwitcher())
            {
                m_obj.Activate();
            }
        }

        public Framework.Excel.Application Application
        {
            get
            {
                // Calls Application.Create on each access and caches nothing here.
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        public object Arcs(object Index)
        {
            // The cast to _Worksheet reaches the parameterized member. Index is forwarded
            // untouched, and the raw COM result is returned without a wrapper; the other
            // object-returning shape accessors below work the same way.
            return ((PWorksheetInterface)m_obj).Arcs(Index);
        }

        public Framework.Excel.AutoFilter AutoFilter
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    // The return sits inside the using block, so the switcher is disposed only
                    // after AutoFilter.Create has built the wrapper.
                    return Prirevia.Office.Excel.AutoFilter.Create(m_obj.AutoFilter);
                }
            }
        }

        /// <summary>
        /// Both the getter and the setter run inside the culture scope, unlike EnableAutoFilter and
        /// the other flags below.
        /// </summary>
        public bool AutoFilterMode
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    return m_obj.AutoFilterMode;
                }
            }
            set
            {
                using (new USCultureSwitcher())
                {
                    m_obj.AutoFilterMode = value;
                }
            }
        }

        public object Buttons(object Index)
        {
            return ((PWorksheetInterface)m_obj).Buttons(Index);
        }

        public void Calculate()
        {
            // Recalculates through m_obj directly, with no culture scope and no interface cast.
            m_obj.Calculate();
        }

        public Framework.Excel.Range Cells
        {
            get
            {
                // Each access wraps a new COM range through Range.Create. No result is stored on
                // this object.
                return Range.Create(m_obj.Cells);
            }
        }

        public object ChartObjects(object Index)
        {
            return ((PWorksheetInterface)m_obj).ChartObjects(Index);
        }

        public object CheckBoxes(object Index)
        {
            return ((PWorksheetInterface)m_obj).CheckBoxes(Index);
        }

        /// <summary>
        /// All four arguments are forwarded as given. Any COM error comes back to the caller as an
        /// exception.
        /// </summary>
        public void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            ((PWorksheetInterface)m_obj).CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
        }

        public void CircleInvalid()
        {
            m_obj.CircleInvalid();
        }

        public Framework.Excel.Range CircularReference
        {
            get
            {
                // Wraps whatever Excel reports as the circular-reference cell through
                // Range.Create.
                return Range.Create(m_obj.CircularReference);
            }
        }

        public void ClearArrows()
        {
            m_obj.ClearArrows();
        }

        public void ClearCircles()
        {
            m_obj.ClearCircles();
        }

        public string CodeName
        {
            get
            {
                return m_obj.CodeName;
            }
        }

        public Framework.Excel.Range Columns
        {
            get
            {
                return Range.Create(m_obj.Columns);
            }
        }

        public Framework.Excel.Comments Comments
        {
            get
            {
                return Prirevia.Office.Excel.Comments.Create(m_obj.Comments);
            }
        }

        public ConsolidationFunction ConsolidationFunction
        {
            get
            {
                // A plain enum cast keeps the numeric value, so the result is correct only while
                // the interop and Framework enums share the same number for each member.
                return (ConsolidationFunction)m_obj.ConsolidationFunction;
            }
        }

        public object ConsolidationOptions
        {
            get
            {
                // Returned raw, with no conversion or wrapping.
                return m_obj.ConsolidationOptions;
            }
        }

        public object ConsolidationSources
        {
            get
            {
                return m_obj.ConsolidationSources;
            }
        }

        /// <summary>
        /// Before and After are not unwrapped here, unlike in get_Range. A Framework Worksheet
        /// passed as Before therefore reaches Excel as the wrapper object itself.
        /// </summary>
        public void Copy(object Before, object After)
        {
            ((PWorksheetInterface)m_obj).Copy(Before, After);
        }

        public Creator Creator
        {
            get
            {
                // Converted by numeric cast into the Framework Creator enum.
                return (Creator)m_obj.Creator;
            }
        }

        public Framework.Excel.CustomProperties CustomProperties
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    // Wrapped inside the culture scope. The switcher is disposed after
                    // CustomProperties.Create returns.
                    return Prirevia.Office.Excel.CustomProperties.Create(m_obj.CustomProperties);
                }
            }
        }

        public void Delete()
        {
            // Deletes the sheet through COM. The wrapper stays registered until it is finalized
            // and still holds the deleted sheet's COM object.
            m_obj.Delete();
        }

        public bool DisplayAutomaticPageBreaks
        {
            get
            {
                return m_obj.DisplayAutomaticPageBreaks;
            }
            set
            {
                m_obj.DisplayAutomaticPageBreaks = value;
            }
        }

        public bool DisplayPageBreaks
        {
            get
            {
                return m_obj.DisplayPageBreaks;
            }
            set
            {
                m_obj.DisplayPageBreaks = value;
            }
        }

        /// <summary>
        /// Plain pass-through in both directions with no culture scope.
        /// </summary>
        public bool DisplayRightToLeft
        {
            get
            {
                return m_obj.DisplayRightToLeft;
            }
            set
            {
                m_obj.DisplayRightToLeft = value;
            }
        }

        public object DrawingObjects(object Index)
        {
            return ((PWorksheetInterface)m_obj).DrawingObjects(Index);
        }

        public object Drawings(object Index)
        {
            return ((PWorksheetInterface)m_obj).Drawings(Index);
        }

        public object DropDowns(object Index)
        {
            return ((PWorksheetInterface)m_obj).DropDowns(Index);
        }

        public bool EnableAutoFilter
        {
            get
            {
                return m_obj.EnableAutoFilter;
            }
            set
            {
                m_obj.EnableAutoFilter = value;
            }
        }

        public bool EnableCalculation
        {
            get
            {
                return m_obj.EnableCalculation;
            }
            set
            {
                m_obj.EnableCalculation = value;
            }
        }

        public bool EnableOutlining
        {
            get
            {
                return m_obj.EnableOutlining;
            }
            set
            {
                m_obj.EnableOutlining = value;
            }
        }

        public bool EnablePivotTable
        {
            get
            {
                return m_obj.EnablePivotTable;
            }
            set
            {
                m_obj.EnablePivotTable = value;
            }
        }

        /// <summary>
        /// Converts both ways by numeric cast, the getter into the Framework enum and the setter
        /// back into the interop XlEnableSelection.
        /// </summary>
        public EnableSelection EnableSelection
        {
            get
            {
                return (EnableSelection)m_obj.EnableSelection;
            }
            set
            {
                m_obj.EnableSelection = (Microsoft.Office.Interop.Excel.XlEnableSelection)value;
            }
        }

        public object Evaluate(object Name)
        {
            // Forwards Name unchanged and returns Excel's result unwrapped.
            return m_obj.Evaluate(Name);
        }

        public bool FilterMode
        {
            get
            {
                return m_obj.FilterMode;
            }
        }

        public object GroupBoxes(object Index)
        {
            return ((PWorksheetInterface)m_obj).GroupBoxes(Index);
        }

        public object GroupObjects(object Index)
        {
            return ((PWorksheetInterface)m_obj).GroupObjects(Index);
        }

        public Framework.Excel.HPageBreaks HPageBreaks
        {
            get
            {
                // Wrapped through HPageBreaks.Create on each access.
                return Prirevia.Office.Excel.HPageBreaks.Create(m_obj.HPageBreaks);
            }
        }

        public Framework.Excel.Hyperlinks Hyperlinks
        {
            get
            {
                return Prirevia.Office.Excel.Hyperlinks.Create(m_obj.Hyperlinks);
            }
        }

        public int Index
        {
            get
            {
                // The sheet's position as Excel reports it at the moment of the call.
                return m_obj.Index;
            }
        }

        public object Labels(object Index)
        {
            return ((PWorksheetInterface)m_obj).Labels(Index);
        }

        public object Lines(object Index)
        {
            return ((PWorksheetInterface)m_obj).Lines(Index);
        }

        public object ListBoxes(object Index)
        {
            return ((PWorksheetInterface)m_obj).ListBoxes(Index);
        }

        public Framework.Excel.ListObjects ListObjects
        {
            get
            {
                return Prirevia.Office.Excel.ListObjects.Create(m_obj.ListObjects);
            }
        }

        /// <summary>
        /// Returns the Core wrapper from Prirevia.Office.Core, typed as the Framework.Core
        /// envelope, not an Excel wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoEnvelope MailEnvelope
        {
            get
            {
                return Prirevia.Office.Core.MsoEnvelope.Create(m_obj.MailEnvelope);
            }
        }

        /// <summary>
        /// As in Copy, Before and After go to Excel without any unwrapping.
        /// </summary>
        public void Move(object Before, object After)
        {
            ((PWorksheetInterface)m_obj).Move(Before, After);
        }

        public string Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                m_obj.Name = value;
            }
        }

        public Framework.Excel.Names Names
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    // Wrapped inside the culture scope, like CustomProperties.
                    return Prirevia.Office.Excel.Names.Create(m_obj.Names);
                }
            }
        }

        public object Next
        {
            get
            {
                // Returned raw, not wrapped. Passing the result to Create(object) gives the shared
                // wrapper when it is an interop worksheet, and null for any other sheet type.
                return m_obj.Next;
            }
        }

        public object OLEObjects(object Index)
        {
            return ((PWorksheetInterface)m_obj).OLEObjects(Index);
        }

        public string OnCalculate
        {
            get
            {
                // The handler string is read and written unchanged; the other On* properties below
                // behave the same way.
                return m_obj.OnCalculate;
            }
            set
            {
                m_obj.OnCalculate = value;
            }
        }

        public string OnData
        {
            get
            {
                return m_obj.OnData;
            }
            set
            {
                m_obj.OnData = value;
            }
        }

        public string OnDoubleClick
        {
            get
            {
                return m_obj.OnDoubleClick;
            }
            set
            {
                m_obj.OnDoubleClick = value;
            }
        }

        public string OnEntry
        {
            get
            {
                return m_obj.OnEntry;
            }
            set
            {
                m_obj.OnEntry = value;
            }
        }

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

        public object OptionButtons(object Index)
        {
            return ((PWorksheetInterface)m_obj).OptionButtons(Index);
        }

        public Framework.Excel.Outline Outline
        {
            get
            {
                return Prirevia.Office.Excel.Outline.Create(m_obj.Outline);
            }
        }

        public object Ovals(object Index)
        {
            return ((PWorksheetInterface)m_obj).Ovals(Index);
        }

        public Framework.Excel.PageSetup PageSetup
        {
            get
            {
                return Prirevia.Office.Excel.PageSetup.Create(m_obj.PageSetup);
            }
        }

        public void Paste(object Destination, object Link)
        {
            ((PWorksheetInterface)m_obj).Paste(Destination, Link);
        }

        /// <summary>
        /// Forwards seven arguments, one more than _PasteSpecial, which stops at IconLabel.
        /// </summary>
        public void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting)
        {
            ((PWorksheetInterface)m_obj).PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, NoHTMLFormatting);
        }

        /// <summary>
        /// Unlike the other shape accessors, the result is checked. Only a PPicturesType collection
        /// is wrapped through Pictures.Create, and any other result gives null instead of the raw
        /// object. The whole check runs inside the culture scope.
        /// </summary>
        public object Pictures(object Index)
        {
            using (new USCultureSwitcher())
            {
                object obj = ((PWorksheetInterface)m_obj).Pictures(Index);
                if (obj is PPicturesType) return Prirevia.Office.Excel.Pictures.Create(obj);
                return null;
            }
        }

        public Framework.Excel.PivotTable PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection)
        {
            // All sixteen arguments are forwarded unchanged, and the new table is wrapped through
            // PivotTable.Create.
            return PivotTable.Create(((PWorksheetInterface)m_obj).PivotTableWizard(SourceType, SourceData, TableDestination, TableName, RowGrand, ColumnGrand, SaveData, HasAutoFormat, AutoPage, Reserved, BackgroundQuery, OptimizeCache, PageFieldOrder, PageFieldWrapCount, ReadData, Connection));
        }

        public object PivotTables(object Index)
        {
            return ((PWorksheetInterface)m_obj).PivotTables(Index);
        }

        public object Previous
        {
            get
            {
                // Returned raw, exactly like Next.
                return m_obj.Previous;
            }
        }

        /// <summary>
        /// Forwards eight arguments, including PrToFileName, which _PrintOut lacks.
        /// </summary>
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            ((PWorksheetInterface)m_obj).PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
        }

        public void PrintPreview(object EnableChanges)
        {
            ((PWorksheetInterface)m_obj).PrintPreview(EnableChanges);
        }

        /// <summary>
        /// Forwards all sixteen protection options unchanged. _Protect takes only the first five.
        /// </summary>
        public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables)
        {
            ((PWorksheetInterface)m_obj).Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly, AllowFormattingCells, AllowFormattingColumns, AllowFormattingRows, AllowInsertingColumns, AllowInsertingRows, AllowInsertingHyperlinks, AllowDeletingColumns, AllowDeletingRows, AllowSorting, AllowFiltering, AllowUsingPivotTables);
        }

        public bool ProtectContents
        {
            get
            {
                // Read inside the culture scope, as ProtectDrawingObjects is. ProtectScenarios and
                // ProtectionMode are read directly.
                using (new USCultureSwitcher())
                {
                    return m_obj.ProtectContents;
                }
            }
        }

        public bool ProtectDrawingObjects
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    return m_obj.ProtectDrawingObjects;
                }
            }
        }

        public bool ProtectScenarios
        {
            get
            {
                return m_obj.ProtectScenarios;
            }
        }

        public Framework.Excel.Protection Protection
        {
            get
            {
                // Wrapped through Protection.Create on each access.
                return Prirevia.Office.Excel.Protection.Create(m_obj.Protection);
            }
        }

        public bool ProtectionMode
        {
            get
            {
                return m_obj.ProtectionMode;
            }
        }

        public Framework.Excel.QueryTables QueryTables
        {
            get
            {
                return Prirevia.Office.Excel.QueryTables.Create(m_obj.QueryTables);
            }
        }

        /// <summary>
        /// Range wrappers passed as either cell are replaced by their UnderlyingCOMObject before
        /// the call. Other values, such as address strings or missing arguments, go through
        /// unchanged. For example, get_Range(wrapperOfA1, "C3") sends the native A1 range and the
        /// string "C3" to Excel. The result is then wrapped through Range.Create.
        /// </summary>
        public Framework.Excel.Range get_Range(object Cell1, object Cell2)
        {
            using (new USCultureSwitcher())
            {
                // The unwrapping is needed because Excel is handed the raw interop range here, not
                // the .NET wrapper object.
                if (Cell1 is Framework.Excel.Range)
                    Cell1 = ((Framework.Excel.Range)Cell1).UnderlyingCOMObject;
                if (Cell2 is Framework.Excel.Range)
                    Cell2 = ((Framework.Excel.Range)Cell2).UnderlyingCOMObject;

                // The interop call and the Range.Create wrapping both happen before the switcher
                // is disposed.
                return Range.Create(((PWorksheetInterface)m_obj).get_Range(Cell1, Cell2));
            }
        }

        public object Rectangles(object Index)
        {
            return ((PWorksheetInterface)m_obj).Rectangles(Index);
        }

        public void ResetAllPageBreaks()
        {
            m_obj.ResetAllPageBreaks();
        }

        public Framework.Excel.Range Rows
        {
            get
            {
                return Range.Create(m_obj.Rows);
            }
        }

        /// <summary>
        /// Forwards ten arguments, ending with Local, which _SaveAs lacks.
        /// </summary>
        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            ((PWorksheetInterface)m_obj).SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local);
        }

        public object Scenarios(object Index)
        {
            return ((PWorksheetInterface)m_obj).Scenarios(Index);
        }

        public Framework.Core.Scripts Scripts
        {
            get
            {
                // Uses the Core Scripts wrapper, not an Excel one.
                return Prirevia.Office.Core.Scripts.Create(m_obj.Scripts);
            }
        }

        public string ScrollArea
        {
            get
            {
                return m_obj.ScrollArea;
            }
            set
            {
                m_obj.ScrollArea = value;
            }
        }

        public object ScrollBars(object Index)
        {
            return ((PWorksheetInterface)m_obj).ScrollBars(Index);
        }

        /// <summary>
        /// Replace is forwarded unchanged through the _Worksheet cast.
        /// </summary>
        public void Select(object Replace)
        {
            ((PWorksheetInterface)m_obj).Select(Replace);
        }

        public void SetBackgroundPicture(string Filename)
        {
            m_obj.SetBackgroundPicture(Filename);
        }

        public Framework.Excel.Shapes Shapes
        {
            get
            {
                // Wrapped through Shapes.Create on each access.
                return Prirevia.Office.Excel.Shapes.Create(m_obj.Shapes);
            }
        }

        public void ShowAllData()
        {
            m_obj.ShowAllData();
        }

        public void ShowDataForm()
        {
            m_obj.ShowDataForm();
        }

        public Framework.Excel.SmartTags SmartTags
        {
            get
            {
                return Prirevia.Office.Excel.SmartTags.Create(m_obj.SmartTags);
            }
        }

        public object Spinners(object Index)
        {
            return ((PWorksheetInterface)m_obj).Spinners(Index);
        }

        public double StandardHeight
        {
            get
            {
                return m_obj.StandardHeight;
            }
        }

        public double StandardWidth
        {
            get
            {
                return m_obj.StandardWidth;
            }
            set
            {
                m_obj.StandardWidth = value;
            }
        }

        public Framework.Excel.Tab Tab
        {
            get
            {
                return Prirevia.Office.Excel.Tab.Create(m_obj.Tab);
            }
        }

        /// <summary>
        /// Unlike the shape accessors that return raw objects, the result is wrapped by
        /// TextBox.Create and typed as a single TextBox.
        /// </summary>
        public Framework.Excel.TextBox TextBoxes(object Index)
        {
            return TextBox.Create(((PWorksheetInterface)m_obj).TextBoxes(Index));
        }

        public bool TransitionExpEval
        {
            get
            {
                return m_obj.TransitionExpEval;
            }
            set
            {
                m_obj.TransitionExpEval = value;
            }
        }

        public bool TransitionFormEntry
        {
            get
            {
                return m_obj.TransitionFormEntry;
            }
            set
            {
                m_obj.TransitionFormEntry = value;
            }
        }

        /// <summary>
        /// Read inside the culture scope and cast by numeric value into the Framework SheetType
        /// enum.
        /// </summary>
        public SheetType Type
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    return (SheetType)m_obj.Type;
                }
            }
        }

        public void Unprotect(object Password)
        {
            ((PWorksheetInterface)m_obj).Unprotect(Password);
        }

        /// <summary>
        /// Wrapped inside the culture scope. The switcher stays active until Range.Create has
        /// returned.
        /// </summary>
        public Framework.Excel.Range UsedRange
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    return Range.Create(m_obj.UsedRange);
                }
            }
        }

        public Framework.Excel.VPageBreaks VPageBreaks
        {
            get
            {
                // Wrapped through VPageBreaks.Create, matching HPageBreaks.
                return Prirevia.Office.Excel.VPageBreaks.Create(m_obj.VPageBreaks);
            }
        }

        public Framework.Excel.Workbook Workbook
        {
            get
            {
                // Passes Parent, which interop types as object, to Workbook.Create and leaves the
                // type handling to that method.
                return Prirevia.Office.Excel.Workbook.Create(m_obj.Parent);
            }
        }

        /// <summary>
        /// Both directions run inside the culture scope and convert by numeric cast between the
        /// Framework and interop visibility enums.
        /// </summary>
        public SheetVisibility Visible
        {
            get
            {
                using (new USCultureSwitcher())
                {
                    return (SheetVisibility)m_obj.Visible;
                }
            }
            set
            {
                using (new USCultureSwitcher())
                {
                    m_obj.Visible = (Microsoft.Office.Interop.Excel.XlSheetVisibility)value;
                }
            }
        }

        /// <summary>
        /// The XPath string and the other arguments are forwarded unchanged, and the result is
        /// wrapped through Range.Create; XmlMapQuery follows the same path.
        /// </summary>
        public Framework.Excel.Range XmlDataQuery(string XPath, object SelectionNamespaces, object Map)
        {
            return Range.Create(((PWorksheetInterface)m_obj).XmlDataQuery(XPath, SelectionNamespaces, Map));
        }

        public Framework.Excel.Range XmlMapQuery(string XPath, object SelectionNamespaces, object Map)
        {
            return Range.Create(((PWorksheetInterface)m_obj).XmlMapQuery(XPath, SelectionNamespaces, Map));
        }

        /// <summary>
        /// Takes two more arguments than CheckSpelling, IgnoreFinalYaa and SpellScript, and
        /// forwards all six unchanged.
        /// </summary>
        public void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript)
        {
            ((PWorksheetInterface)m_obj)._CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang, IgnoreFinalYaa, SpellScript);
        }

        /// <summary>
        /// Read-write, while CodeName above is read-only. Both read directly from m_obj.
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
        /// An int, while DisplayRightToLeft is a bool. Values pass through with no conversion.
        /// </summary>
        public int _DisplayRightToLeft
        {
            get
            {
                return m_obj._DisplayRightToLeft;
            }
            set
            {
                m_obj._DisplayRightToLeft = value;
            }
        }

        public object _Evaluate(object Name)
        {
            // Same shape as Evaluate, but it calls the underscore-prefixed member.
            return m_obj._Evaluate(Name);
        }

        public void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel)
        {
            ((PWorksheetInterface)m_obj)._PasteSpecial(Format, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel);
        }

        /// <summary>
        /// Forwards seven arguments, stopping at Collate.
        /// </summary>
        public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            ((PWorksheetInterface)m_obj)._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
        }

        /// <summary>
        /// Forwards only the first five protection arguments, with none of the Allow flags that
        /// Protect accepts.
        /// </summary>
        public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
        {
            ((PWorksheetInterface)m_obj)._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
        }

        /// <summary>
        /// Forwards nine arguments, one fewer than SaveAs, which also takes Local.
        /// </summary>
        public void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            ((PWorksheetInterface)m_obj)._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
        }

        #endregion
        
        /// <summary>
        /// Set once in the constructor and read only by the finalizer, which passes it to the
        /// registry's Remove.
        /// </summary>
        private WeakWrapper<Worksheet> m_WeakWrapper; 
    }
}
