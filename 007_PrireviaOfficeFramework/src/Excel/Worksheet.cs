/*
 * Declares three enums and two interfaces, Worksheet and Worksheets, that describe one spreadsheet
 * sheet and a collection of sheets as contracts only, with no behaviour of their own. Most
 * optional arguments are typed object, so a caller can pass any boxed value or null, and each
 * implementation decides how to treat it. Worksheet members hand back other interface types such
 * as Range, Application and Workbook, so callers move from a sheet to its cells and its workbook
 * through these contracts. Worksheets returns its items as object, so callers must cast each item
 * to the type they expect.
 */
using System;
using Prirevia.Office.Framework.Core;
using System.Windows.Forms;
using System.Resources;

namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// No member has an explicit value, so the compiler numbers them from zero: xlArabicNone is 0,
    /// xlArabicStrictAlefHamza 1, xlArabicStrictFinalYaa 2 and xlArabicBothStrict 3. Reordering
    /// them changes the number behind every stored or passed value.
    /// </summary>
    public enum XlArabicModes
    {
        xlArabicNone,
        xlArabicStrictAlefHamza,
        xlArabicStrictFinalYaa,
        xlArabicBothStrict
    }

    /// <summary>
    /// Numbering starts at 1, so default(XlApplyNamesOrder), which is 0, names neither order, and
    /// an unassigned field of this type holds a value outside the declared members.
    /// </summary>
    public enum XlApplyNamesOrder
    {
        xlRowThenColumn = 1,
        xlColumnThenRow = 2,
    }

    /// <summary>
    /// Values run from 1 to 45 with no gaps, so a loop from 1 to 45 visits every member exactly
    /// once. Zero is not a member, yet it is what an unset variable of this type holds.
    /// </summary>
    public enum XlApplicationInternational
    {
        xlCountryCode = 1,
        xlCountrySetting = 2,
        xlDecimalSeparator = 3,
        xlThousandsSeparator = 4,
        xlListSeparator = 5,
        xlUpperCaseRowLetter = 6,
        xlUpperCaseColumnLetter = 7,
        xlLowerCaseRowLetter = 8,
        xlLowerCaseColumnLetter = 9,
        xlLeftBracket = 10,
        xlRightBracket = 11,
        xlLeftBrace = 12,
        xlRightBrace = 13,
        xlColumnSeparator = 14,
        xlRowSeparator = 15,
        xlAlternateArraySeparator = 16,
        xlDateSeparator = 17,
        xlTimeSeparator = 18,
        xlYearCode = 19,
        xlMonthCode = 20,
        xlDayCode = 21,
        xlHourCode = 22,
        xlMinuteCode = 23,
        xlSecondCode = 24,
        xlCurrencyCode = 25,
        xlGeneralFormatName = 26,
        xlCurrencyDigits = 27,
        xlCurrencyNegative = 28,
        xlNoncurrencyDigits = 29,
        xlMonthNameChars = 30,
        xlWeekdayNameChars = 31,
        xlDateOrder = 32,
        xl24HourClock = 33,
        xlNonEnglishFunctions = 34,
        xlMetric = 35,
        xlCurrencySpaceBefore = 36,
        xlCurrencyBefore = 37,
        xlCurrencyMinusSign = 38,
        xlCurrencyTrailingZeros = 39,
        xlCurrencyLeadingZeros = 40,
        xlMonthLeadingZero = 41,
        xlDayLeadingZero = 42,
        xl4DigitYears = 43,
        xlMDY = 44,
        xlTimeLeadingZero = 45,
    }

    /// <summary>
    /// Members whose names start with an underscore sit beside a same-named member with a different
    /// signature or type; the two are separate interface members, and an implementer must provide
    /// each one.
    /// </summary>
    public interface Worksheet
    {
        /// <summary>
        /// Takes IgnoreFinalYaa and SpellScript, which CheckSpelling lacks, so these two options
        /// can be passed only through this member.
        /// </summary>
        void _CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang, object IgnoreFinalYaa, object SpellScript);
 
        /// <summary>
        /// Has a setter while CodeName exposes only a getter, so assigning the code name through
        /// this contract is possible only here.
        /// </summary>
        string _CodeName
        {
            set;
            get;
        }

        /// <summary>
        /// Typed int, while DisplayRightToLeft is bool; an implementation that backs both with one
        /// piece of state must convert between the two types itself.
        /// </summary>
        int _DisplayRightToLeft
        {
            set;
            get;
        }

        /// <summary>
        /// Same signature as Evaluate, yet it is a distinct member; the result is object, so the
        /// caller casts it.
        /// </summary>
        object _Evaluate(object Name);
 
        /// <summary>
        /// Lacks the NoHTMLFormatting argument that PasteSpecial adds as its last parameter.
        /// </summary>
        void _PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel);
 
        /// <summary>
        /// Matches PrintOut except that it has no PrToFileName, so a target file name can be
        /// supplied only through PrintOut.
        /// </summary>
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);

        /// <summary>
        /// Accepts only the first five protection options. The sixteen-parameter Protect adds the
        /// eleven Allow flags, which this member cannot set.
        /// </summary>
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
 
        /// <summary>
        /// Has nine parameters and no Local argument; only SaveAs takes Local.
        /// </summary>
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
 
        void Activate();
 
        Application Application
        {
            get;
        }

        /// <summary>
        /// Index and the result are both object, so the signature fixes neither what kind of key is
        /// passed nor what comes back, and callers cast the result. Buttons, CheckBoxes, Ovals and
        /// the other object-returning accessors below follow the same shape.
        /// </summary>
        object Arcs(object Index);
 
        AutoFilter AutoFilter
        {
            get;
        }

        bool AutoFilterMode
        {
            set;
            get;
        }

        object Buttons(object Index);
 
        void Calculate();
 
        Range Cells
        {
            get;
        }

        object ChartObjects(object Index);
 
        object CheckBoxes(object Index);
 
        void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
 
        void CircleInvalid();
 
        Range CircularReference
        {
            get;
        }

        void ClearArrows();
 
        void ClearCircles();
 
        string CodeName
        {
            get;
        }

        Range Columns
        {
            get;
        }

        Comments Comments
        {
            get;
        }

        XlConsolidationFunction ConsolidationFunction
        {
            get;
        }

        object ConsolidationOptions
        {
            get;
        }

        object ConsolidationSources
        {
            get;
        }

        void Copy(object Before, object After);
 
        XlCreator Creator
        {
            get;
        }

        CustomProperties CustomProperties
        {
            get;
        }

        void Delete();
 
        bool DisplayAutomaticPageBreaks
        {
            set;
            get;
        }

        bool DisplayPageBreaks
        {
            set;
            get;
        }

        bool DisplayRightToLeft
        {
            set;
            get;
        }

        object DrawingObjects(object Index);
 
        object Drawings(object Index);
 
        object DropDowns(object Index);
 
        bool EnableAutoFilter
        {
            set;
            get;
        }

        bool EnableCalculation
        {
            set;
            get;
        }

        bool EnableOutlining
        {
            set;
            get;
        }

        bool EnablePivotTable
        {
            set;
            get;
        }

        XlEnableSelection EnableSelection
        {
            set;
            get;
        }

        /// <summary>
        /// Although declared here, any implementing class already satisfies Equals and GetHashCode
        /// through the public members it inherits from object, unless it overrides them.
        /// </summary>
        bool Equals(object x);
 
        object Evaluate(object Name);
 
        bool FilterMode
        {
            get;
        }

        /// <summary>
        /// A method rather than an indexed property, so callers write get_Range(a, b) explicitly.
        /// Both Cell1 and Cell2 are object, so either one accepts null at compile time.
        /// </summary>
        Range get_Range(object Cell1, object Cell2);
 
        int GetHashCode();
 
        object GroupBoxes(object Index);
 
        object GroupObjects(object Index);
 
        HPageBreaks HPageBreaks
        {
            get;
        }

        Hyperlinks Hyperlinks
        {
            get;
        }

        int Index
        {
            get;
        }

        object Labels(object Index);
 
        object Lines(object Index);
 
        object ListBoxes(object Index);
 
        ListObjects ListObjects
        {
            get;
        }

        MsoEnvelope MailEnvelope
        {
            get;
        }

        void Move(object Before, object After);
 
        string Name
        {
            set;
            get;
        }

        Names Names
        {
            get;
        }

        /// <summary>
        /// Next and Previous are typed object, so a neighbouring sheet comes back uncast.
        /// </summary>
        object Next
        {
            get;
        }

        object OLEObjects(object Index);
 
        /// <summary>
        /// OnCalculate and the other On properties below are plain settable strings, so the
        /// interface places no constraint on the text they hold.
        /// </summary>
        string OnCalculate
        {
            set;
            get;
        }

        string OnData
        {
            set;
            get;
        }

        string OnDoubleClick
        {
            set;
            get;
        }

        string OnEntry
        {
            set;
            get;
        }

        string OnSheetActivate
        {
            set;
            get;
        }

        string OnSheetDeactivate
        {
            set;
            get;
        }

        object OptionButtons(object Index);
 
        Outline Outline
        {
            get;
        }

        object Ovals(object Index);
 
        PageSetup PageSetup
        {
            get;
        }

        void Paste(object Destination, object Link);
 
        void PasteSpecial(object Format, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object NoHTMLFormatting);
 
        object Pictures(object Index);
 
        object PivotTables(object Index);
 
        PivotTable PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection);
 
        object Previous
        {
            get;
        }

        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
 
        void PrintPreview(object EnableChanges);
 
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly, object AllowFormattingCells, object AllowFormattingColumns, object AllowFormattingRows, object AllowInsertingColumns, object AllowInsertingRows, object AllowInsertingHyperlinks, object AllowDeletingColumns, object AllowDeletingRows, object AllowSorting, object AllowFiltering, object AllowUsingPivotTables);
 
        bool ProtectContents
        {
            get;
        }

        bool ProtectDrawingObjects
        {
            get;
        }

        Protection Protection
        {
            get;
        }

        bool ProtectionMode
        {
            get;
        }

        bool ProtectScenarios
        {
            get;
        }

        QueryTables QueryTables
        {
            get;
        }

        object Rectangles(object Index);
 
        void ResetAllPageBreaks();
 
        Range Rows
        {
            get;
        }

        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
 
        object Scenarios(object Index);
 
        Scripts Scripts
        {
            get;
        }

        string ScrollArea
        {
            set;
            get;
        }

        object ScrollBars(object Index);
 
        void Select(object Replace);
 
        void SetBackgroundPicture(string Filename);
 
        Shapes Shapes
        {
            get;
        }

        void ShowAllData();
 
        void ShowDataForm();
 
        SmartTags SmartTags
        {
            get;
        }

        object Spinners(object Index);
 
        double StandardHeight
        {
            get;
        }

        double StandardWidth
        {
            set;
            get;
        }

        Tab Tab
        {
            get;
        }

        /// <summary>
        /// Unlike the sibling accessors, which return object, this one returns TextBox, so callers
        /// get a typed result without a cast.
        /// </summary>
        TextBox TextBoxes(object Index);
 
        bool TransitionExpEval
        {
            set;
            get;
        }

        bool TransitionFormEntry
        {
            set;
            get;
        }

        XlSheetType Type
        {
            get;
        }

        /// <summary>
        /// Typed object, so the interface does not fix what kind of value an implementation exposes
        /// here.
        /// </summary>
        object UnderlyingCOMObject
        {
            get;
        }

        void Unprotect(object Password);
 
        Range UsedRange
        {
            get;
        }

        /// <summary>
        /// Typed XlSheetVisibility here, whereas Worksheets.Visible is object.
        /// </summary>
        XlSheetVisibility Visible
        {
            set;
            get;
        }

        VPageBreaks VPageBreaks
        {
            get;
        }

        Workbook Workbook
        {
            get;
        }

        Range XmlDataQuery(string XPath, object SelectionNamespaces, object Map);
 
        Range XmlMapQuery(string XPath, object SelectionNamespaces, object Map);
    }

    /// <summary>
    /// Items reached through the indexer, Add and the enumerator are all typed object.
    /// </summary>
    public interface Worksheets
    {
        /// <summary>
        /// Lacks PrToFileName, which only PrintOut takes.
        /// </summary>
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
 
        /// <summary>
        /// Returns object, and Count is object as well, so the interface does not fix how many
        /// sheets a call creates or what the result looks like.
        /// </summary>
        object Add(object Before, object After, object Count, object Type);
 
        Application Application
        {
            get;
        }

        void Copy(object Before, object After);
 
        int Count
        {
            get;
        }

        XlCreator Creator
        {
            get;
        }

        void Delete();
 
        bool Equals(object x);
 
        /// <summary>
        /// Takes a typed Range and an XlFillWith, unlike most members here, whose arguments are
        /// object.
        /// </summary>
        void FillAcrossSheets(Range Range, XlFillWith Type);
 
        /// <summary>
        /// Returns the non-generic IEnumerator, so a foreach over the collection yields object
        /// values that each need a cast.
        /// </summary>
        System.Collections.IEnumerator GetEnumerator();
 
        int GetHashCode();
 
        HPageBreaks HPageBreaks
        {
            get;
        }

        void Move(object Before, object After);
 
        object Parent
        {
            get;
        }

        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
 
        void PrintPreview(object EnableChanges);
 
        void Select(object Replace);
 
        /// <summary>
        /// Index is object, so a number, a string or null all compile; how each one is resolved is
        /// left to the implementation.
        /// </summary>
        object this[object Index]
        {
            get;
        }

        object UnderlyingCOMObject
        {
            get;
        }

        /// <summary>
        /// Typed object, unlike Worksheet.Visible, so setting it accepts any value and reading it
        /// needs a cast.
        /// </summary>
        object Visible
        {
            set;
            get;
        }

        VPageBreaks VPageBreaks
        {
            get;
        }
    }
}
