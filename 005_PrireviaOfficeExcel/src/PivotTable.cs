/*
 * Wraps an Excel interop pivot table behind the framework PivotTable interface, and forwards each
 * member to the COM object it holds. Create looks up the registry s_Instances by a key built from
 * the COM object. It reuses a wrapper found there, or else runs the private constructor, which
 * registers the new wrapper until the finalizer removes it. Results that are ranges, fields,
 * caches, formulas, calculated collections or the application are wrapped through their classes'
 * Create methods. Framework enum values are converted to and from interop enums by numeric cast.
 * The field-collection accessors, AddFields, ShowPages and Dummy15 return raw interop values.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class PivotTable : IWrapperObject, Prirevia.Office.Framework.Excel.PivotTable
    {
        /// <summary>
        /// A null obj gives null. Otherwise a registry hit returns the existing wrapper, so the
        /// same table reached through PivotTables, PivotLayout or this class yields one instance. A
        /// miss builds a wrapper, which registers itself in its constructor.
        /// </summary>
        public static PivotTable Create(Microsoft.Office.Interop.Excel.PivotTable obj)
        {
            PivotTable returnValue = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null)
                {
                    returnValue = new PivotTable(obj, key);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Lets untyped interop results be wrapped. An interop table goes on to the typed overload,
        /// an existing PivotTable wrapper comes back as is, and null or any other type gives null.
        /// </summary>
        public static PivotTable Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.PivotTable))
            {
                return obj as PivotTable;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.PivotTable);
        }

        /// <summary>
        /// Unregisters the wrapper once it is collected, so a later Create for the same COM object
        /// makes a new wrapper instead of finding this one.
        /// </summary>
        ~PivotTable()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Returns the held interop table so that it can be passed straight back into interop
        /// calls.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Private, so construction only happens inside Create after a failed lookup. Adding to
        /// s_Instances here is what makes later lookups succeed.
        /// </summary>
        private PivotTable(Microsoft.Office.Interop.Excel.PivotTable obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<PivotTable>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// The interop table that every member forwards to; it is set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.PivotTable m_obj;
        private WeakWrapper<PivotTable> m_WeakWrapper;
        /// <summary>
        /// Static, so a single registry is shared by every PivotTable wrapper in the process.
        /// </summary>
        private static WrapperDictionary<PivotTable> s_Instances = new WrapperDictionary<PivotTable>();
        #region "PivotTable Members"

        /// <summary>
        /// Field, Caption and Function are forwarded as given, and the field that interop returns
        /// is wrapped through PivotField.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotField AddDataField(object Field, object Caption, object Function)
        {
            return Prirevia.Office.Excel.PivotField.Create(m_obj.AddDataField(Field, Caption, Function));
        }

        /// <summary>
        /// Unlike PivotLayout.AddFields, this returns the interop result, unwrapped.
        /// </summary>
        public object AddFields(object RowFields, object ColumnFields, object PageFields, object AddToTable)
        {
            return m_obj.AddFields(RowFields, ColumnFields, PageFields, AddToTable);
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        /// <summary>
        /// Goes through the interop column-field accessor and returns the
        /// raw result.
        /// </summary>
        public object get_ColumnFields(Object Index)
        {
            return m_obj.get_ColumnFields(Index);
        }

        /// <summary>
        /// Reads and writes the interop CacheIndex directly, with no range check here, so any value
        /// goes to interop as given.
        /// </summary>
        public Int32 CacheIndex
        {
            get { return m_obj.CacheIndex; }
            set { m_obj.CacheIndex = value; }
        }

        /// <summary>
        /// Exposed as a method, while CalculatedMembers just below is a property. Both wrap their
        /// results through the matching Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.CalculatedFields CalculatedFields()
        {
            return Prirevia.Office.Excel.CalculatedFields.Create(m_obj.CalculatedFields());
        }

        public Prirevia.Office.Framework.Excel.CalculatedMembers CalculatedMembers
        {
            get { return Prirevia.Office.Excel.CalculatedMembers.Create(m_obj.CalculatedMembers); }
        }

        public Boolean ColumnGrand
        {
            get { return m_obj.ColumnGrand; }
            set { m_obj.ColumnGrand = value; }
        }

        /// <summary>
        /// Range results here and in the other range properties go through Range.Create, not back
        /// to the caller as interop ranges.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range ColumnRange
        {
            get { return Range.Create(m_obj.ColumnRange); }
        }

        /// <summary>
        /// The file name and the four selection arguments are passed unchanged, and the interop
        /// string result is returned directly.
        /// </summary>
        public String CreateCubeFile(String File, object Measures, object Levels, object Members, object Properties)
        {
            return m_obj.CreateCubeFile(File, Measures, Levels, Members, Properties);
        }

        /// <summary>
        /// Converts the interop creator value to the framework XlCreator by its numeric value.
        /// </summary>
        public XlCreator Creator
        {
            get { return (XlCreator)m_obj.Creator; }
        }

        public Prirevia.Office.Framework.Excel.CubeFields CubeFields
        {
            get { return Prirevia.Office.Excel.CubeFields.Create(m_obj.CubeFields); }
        }

        public Prirevia.Office.Framework.Excel.Range DataBodyRange
        {
            get { return Range.Create(m_obj.DataBodyRange); }
        }

        public Prirevia.Office.Framework.Excel.Range DataLabelRange
        {
            get { return Range.Create(m_obj.DataLabelRange); }
        }

        /// <summary>
        /// Wraps the data field through PivotField.Create, unlike PivotFields, which returns the
        /// raw interop value.
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotField DataPivotField
        {
            get { return Prirevia.Office.Excel.PivotField.Create(m_obj.DataPivotField); }
        }

        /// <summary>
        /// Index is forwarded unchanged and the interop value is returned without wrapping.
        /// </summary>
        public object get_DataFields(Object Index)
        {
            return m_obj.get_DataFields(Index);
        }

        public Boolean DisplayEmptyColumn
        {
            get { return m_obj.DisplayEmptyColumn; }
            set { m_obj.DisplayEmptyColumn = value; }
        }

        public Boolean DisplayEmptyRow
        {
            get { return m_obj.DisplayEmptyRow; }
            set { m_obj.DisplayEmptyRow = value; }
        }

        public Boolean DisplayErrorString
        {
            get { return m_obj.DisplayErrorString; }
            set { m_obj.DisplayErrorString = value; }
        }

        public Boolean DisplayImmediateItems
        {
            get { return m_obj.DisplayImmediateItems; }
            set { m_obj.DisplayImmediateItems = value; }
        }

        public Boolean DisplayNullString
        {
            get { return m_obj.DisplayNullString; }
            set { m_obj.DisplayNullString = value; }
        }

        /// <summary>
        /// All thirty arguments are forwarded in order and the interop result is returned
        /// unwrapped.
        /// </summary>
        public object Dummy15(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            return m_obj.Dummy15(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);
        }

        public Boolean EnableDataValueEditing
        {
            get { return m_obj.EnableDataValueEditing; }
            set { m_obj.EnableDataValueEditing = value; }
        }

        public Boolean EnableDrilldown
        {
            get { return m_obj.EnableDrilldown; }
            set { m_obj.EnableDrilldown = value; }
        }

        public Boolean EnableFieldDialog
        {
            get { return m_obj.EnableFieldDialog; }
            set { m_obj.EnableFieldDialog = value; }
        }

        public Boolean EnableFieldList
        {
            get { return m_obj.EnableFieldList; }
            set { m_obj.EnableFieldList = value; }
        }

        public Boolean EnableWizard
        {
            get { return m_obj.EnableWizard; }
            set { m_obj.EnableWizard = value; }
        }

        public String ErrorString
        {
            get { return m_obj.ErrorString; }
            set { m_obj.ErrorString = value; }
        }

        /// <summary>
        /// Casts the framework format type to the interop enum by numeric value, so the two enums
        /// must keep matching values for the right format to be applied.
        /// </summary>
        public void Format(Prirevia.Office.Framework.Excel.XlPivotFormatType Format)
        {
            m_obj.Format((Microsoft.Office.Interop.Excel.XlPivotFormatType)Format);
        }

        /// <summary>
        /// The double is returned straight from interop; the name is passed unchanged.
        /// </summary>
        public Double GetData(String Name)
        {
            return m_obj.GetData(Name);
        }

        /// <summary>
        /// DataField is followed by fourteen Field and Item pairs, forwarded in the same order. The
        /// resulting cell is wrapped through Range.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range GetPivotData(object DataField, object Field1, object Item1, object Field2, object Item2, object Field3, object Item3, object Field4, object Item4, object Field5, object Item5, object Field6, object Item6, object Field7, object Item7, object Field8, object Item8, object Field9, object Item9, object Field10, object Item10, object Field11, object Item11, object Field12, object Item12, object Field13, object Item13, object Field14, object Item14)
        {
            return Range.Create(m_obj.GetPivotData(DataField, Field1, Item1, Field2, Item2, Field3, Item3, Field4, Item4, Field5, Item5, Field6, Item6, Field7, Item7, Field8, Item8, Field9, Item9, Field10, Item10, Field11, Item11, Field12, Item12, Field13, Item13, Field14, Item14));
        }

        public String GrandTotalName
        {
            get { return m_obj.GrandTotalName; }
            set { m_obj.GrandTotalName = value; }
        }

        public Boolean HasAutoFormat
        {
            get { return m_obj.HasAutoFormat; }
            set { m_obj.HasAutoFormat = value; }
        }

        public String InnerDetail
        {
            get { return m_obj.InnerDetail; }
            set { m_obj.InnerDetail = value; }
        }

        public void ListFormulas()
        {
            m_obj.ListFormulas();
        }

        /// <summary>
        /// Read-only; the string comes straight from interop.
        /// </summary>
        public String MDX
        {
            get { return m_obj.MDX; }
        }

        public Boolean ManualUpdate
        {
            get { return m_obj.ManualUpdate; }
            set { m_obj.ManualUpdate = value; }
        }

        public Boolean MergeLabels
        {
            get { return m_obj.MergeLabels; }
            set { m_obj.MergeLabels = value; }
        }

        public String Name
        {
            get { return m_obj.Name; }
            set { m_obj.Name = value; }
        }

        public String NullString
        {
            get { return m_obj.NullString; }
            set { m_obj.NullString = value; }
        }

        public Int32 PageFieldOrder
        {
            get { return m_obj.PageFieldOrder; }
            set { m_obj.PageFieldOrder = value; }
        }

        public String PageFieldStyle
        {
            get { return m_obj.PageFieldStyle; }
            set { m_obj.PageFieldStyle = value; }
        }

        public Int32 PageFieldWrapCount
        {
            get { return m_obj.PageFieldWrapCount; }
            set { m_obj.PageFieldWrapCount = value; }
        }

        public Prirevia.Office.Framework.Excel.Range PageRange
        {
            get { return Range.Create(m_obj.PageRange); }
        }

        public Prirevia.Office.Framework.Excel.Range PageRangeCells
        {
            get { return Range.Create(m_obj.PageRangeCells); }
        }

        /// <summary>
        /// Unlike PivotLayout, where PivotCache is a property, this is a method call; its result is
        /// wrapped through PivotCache.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotCache PivotCache()
        {
            return Prirevia.Office.Excel.PivotCache.Create(m_obj.PivotCache());
        }

        /// <summary>
        /// Returns the interop value without wrapping, so callers who want a framework field must
        /// wrap the result themselves.
        /// </summary>
        public object PivotFields(Object Index)
        {
            return m_obj.PivotFields(Index);
        }

        public Prirevia.Office.Framework.Excel.PivotFormulas PivotFormulas
        {
            get { return Prirevia.Office.Excel.PivotFormulas.Create(m_obj.PivotFormulas); }
        }

        /// <summary>
        /// Mode is cast to the interop enum by numeric value, and UseStandardName is passed as
        /// given. _PivotSelect below does the same without that third argument.
        /// </summary>
        public void PivotSelect(String Name, Prirevia.Office.Framework.Excel.XlPTSelectionMode Mode, object UseStandardName)
        {
            m_obj.PivotSelect(Name, (Microsoft.Office.Interop.Excel.XlPTSelectionMode)Mode, UseStandardName);
        }

        public String PivotSelection
        {
            get { return m_obj.PivotSelection; }
            set { m_obj.PivotSelection = value; }
        }

        public String PivotSelectionStandard
        {
            get { return m_obj.PivotSelectionStandard; }
            set { m_obj.PivotSelectionStandard = value; }
        }

        /// <summary>
        /// The sixteen arguments are forwarded in order, and nothing is returned.
        /// </summary>
        public void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection)
        {
            m_obj.PivotTableWizard(SourceType, SourceData, TableDestination, TableName, RowGrand, ColumnGrand, SaveData, HasAutoFormat, AutoPage, Reserved, BackgroundQuery, OptimizeCache, PageFieldOrder, PageFieldWrapCount, ReadData, Connection);
        }

        public Boolean PreserveFormatting
        {
            get { return m_obj.PreserveFormatting; }
            set { m_obj.PreserveFormatting = value; }
        }

        public Boolean PrintTitles
        {
            get { return m_obj.PrintTitles; }
            set { m_obj.PrintTitles = value; }
        }

        /// <summary>
        /// Read-only; the interop DateTime is returned as is.
        /// </summary>
        public DateTime RefreshDate
        {
            get { return m_obj.RefreshDate; }
        }

        public String RefreshName
        {
            get { return m_obj.RefreshName; }
        }

        /// <summary>
        /// The Boolean comes straight from the interop refresh call.
        /// </summary>
        public Boolean RefreshTable()
        {
            return m_obj.RefreshTable();
        }

        public Boolean RepeatItemsOnEachPrintedPage
        {
            get { return m_obj.RepeatItemsOnEachPrintedPage; }
            set { m_obj.RepeatItemsOnEachPrintedPage = value; }
        }

        public Boolean RowGrand
        {
            get { return m_obj.RowGrand; }
            set { m_obj.RowGrand = value; }
        }

        public Prirevia.Office.Framework.Excel.Range RowRange
        {
            get { return Range.Create(m_obj.RowRange); }
        }

        public Boolean SaveData
        {
            get { return m_obj.SaveData; }
            set { m_obj.SaveData = value; }
        }

        /// <summary>
        /// Converts in both directions by numeric cast, so the framework and interop selection mode
        /// enums must keep matching values.
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlPTSelectionMode SelectionMode
        {
            get { return (Prirevia.Office.Framework.Excel.XlPTSelectionMode)m_obj.SelectionMode; }
            set { m_obj.SelectionMode = (Microsoft.Office.Interop.Excel.XlPTSelectionMode)value; }
        }

        public Boolean ShowCellBackgroundFromOLAP
        {
            get { return m_obj.ShowCellBackgroundFromOLAP; }
            set { m_obj.ShowCellBackgroundFromOLAP = value; }
        }

        public Boolean ShowPageMultipleItemLabel
        {
            get { return m_obj.ShowPageMultipleItemLabel; }
            set { m_obj.ShowPageMultipleItemLabel = value; }
        }

        /// <summary>
        /// PageField is forwarded unchanged and the interop result is returned unwrapped.
        /// </summary>
        public object ShowPages(object PageField)
        {
            return m_obj.ShowPages(PageField);
        }

        public Boolean SmallGrid
        {
            get { return m_obj.SmallGrid; }
            set { m_obj.SmallGrid = value; }
        }

        /// <summary>
        /// Typed as object in both directions, so whatever the caller assigns goes to interop
        /// without conversion.
        /// </summary>
        public object SourceData
        {
            get { return m_obj.SourceData; }
            set { m_obj.SourceData = value; }
        }

        public Boolean SubtotalHiddenPageItems
        {
            get { return m_obj.SubtotalHiddenPageItems; }
            set { m_obj.SubtotalHiddenPageItems = value; }
        }

        /// <summary>
        /// Both table ranges are wrapped through Range.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range TableRange1
        {
            get { return Range.Create(m_obj.TableRange1); }
        }

        public Prirevia.Office.Framework.Excel.Range TableRange2
        {
            get { return Range.Create(m_obj.TableRange2); }
        }

        public String TableStyle
        {
            get { return m_obj.TableStyle; }
            set { m_obj.TableStyle = value; }
        }

        public String Tag
        {
            get { return m_obj.Tag; }
            set { m_obj.Tag = value; }
        }

        public Boolean TotalsAnnotation
        {
            get { return m_obj.TotalsAnnotation; }
            set { m_obj.TotalsAnnotation = value; }
        }

        public void Update()
        {
            m_obj.Update();
        }

        public String VacatedStyle
        {
            get { return m_obj.VacatedStyle; }
            set { m_obj.VacatedStyle = value; }
        }

        public String Value
        {
            get { return m_obj.Value; }
            set { m_obj.Value = value; }
        }

        /// <summary>
        /// A read-only, one-way cast from the interop version value to the framework enum by
        /// numeric value.
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlPivotTableVersionList Version
        {
            get { return (Prirevia.Office.Framework.Excel.XlPivotTableVersionList)m_obj.Version; }
        }

        public Boolean ViewCalculatedMembers
        {
            get { return m_obj.ViewCalculatedMembers; }
            set { m_obj.ViewCalculatedMembers = value; }
        }

        public Boolean VisualTotals
        {
            get { return m_obj.VisualTotals; }
            set { m_obj.VisualTotals = value; }
        }

        public String _Default
        {
            get { return m_obj._Default; }
            set { m_obj._Default = value; }
        }

        /// <summary>
        /// Same conversion of Mode as in PivotSelect, with no third argument.
        /// </summary>
        public void _PivotSelect(String Name, Prirevia.Office.Framework.Excel.XlPTSelectionMode Mode)
        {
            m_obj._PivotSelect(Name, (Microsoft.Office.Interop.Excel.XlPTSelectionMode)Mode);
        }

        /// <summary>
        /// This accessor and the three after it forward Index unchanged and return the interop
        /// value without wrapping.
        /// </summary>
        public object get_RowFields(Object Index)
        {
            return m_obj.get_RowFields(Index);
        }

        public object get_HiddenFields(Object Index)
        {
            return m_obj.get_HiddenFields(Index);
        }

        public object get_PageFields(Object Index)
        {
            return m_obj.get_PageFields(Index);
        }

        public object get_VisibleFields(Object Index)
        {
            return m_obj.get_VisibleFields(Index);
        }

        #endregion

    }
}
