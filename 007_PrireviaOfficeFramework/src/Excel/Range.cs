/*
 * Declares the contract for a block of spreadsheet cells: values and formulas, formatting, copying
 * and moving, searching, sorting, filtering, outlining and printing. Many members hand back
 * another Range (Cells, Rows, Columns, EntireRow, get_Offset, get_Resize, get_End, Find,
 * SpecialCells), so a caller moves from one block to the next by chaining calls on the result.
 * Most arguments and many settings are typed object, so the compiler checks little, and what a
 * value may hold is left to the implementation. UnderlyingCOMObject hands out an untyped object
 * for reaching past this contract.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface Range
	{
		/// <summary>
		/// Takes the same four arguments in the same order as PasteSpecial further down; Paste and
		/// Operation are enum-typed, while SkipBlanks and Transpose are plain object.
		/// </summary>
		object _PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose);
		/// <summary>
		/// Unlike PrintOut, this form has no PrToFileName argument, so a caller printing to a file
		/// has no parameter here to name that file.
		/// </summary>
		object _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
		object Activate();
		Comment AddComment(object Text);
		object AddIndent { get; set; }
		object AdvancedFilter(XlFilterAction Action, object CriteriaRange, object CopyToRange, object Unique);

		bool AllowEdit
		{
			get;
		}

		Application Application
		{
			get;
		}
		/// <summary>
		/// Order is the one enum-typed argument; the other six are object, so swapping two of them
		/// in a positional call still compiles.
		/// </summary>
		object ApplyNames(object Names, object IgnoreRelativeAbsolute, object UseRowColumnNames, object OmitColumn, object OmitRow, XlApplyNamesOrder Order, object AppendLast);
		object ApplyOutlineStyles();
		Areas Areas { get; }
		string AutoComplete(String String);
		/// <summary>
		/// Destination is a typed Range here, unlike Copy and Cut, whose Destination is object.
		/// </summary>
		object AutoFill(Range Destination, XlAutoFillType Type);
		object AutoFilter(object Field, object Criteria1, XlAutoFilterOperator Operator, object Criteria2, object VisibleDropDown);
		object AutoFit();
		object AutoFormat(XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border, object Pattern, object Width);
		object AutoOutline();
		object BorderAround(object LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color);
		Borders Borders { get; }

		object Calculate();


		/// <summary>
		/// Cells is typed as Range rather than as a separate collection, so a single cell is
		/// reached through the Range indexer on the result, for example Cells[row, column].
		/// </summary>
		Range Cells { get; }


		object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
		object Clear();
		void ClearComments();
		object ClearContents();
		object ClearFormats();
		object ClearNotes();
		object ClearOutline();
		int Column
		{
			get;
		}
		Range ColumnDifferences(object Comparison);
		Range Columns { get; }
		/// <summary>
		/// ColumnWidth is a settable double, and SetColumnWidth near the end takes a Double as
		/// well, so code may set column width through either member; RowHeight and SetRowHeight
		/// form the same pair.
		/// </summary>
		double ColumnWidth { get; set; }
		Comment Comment { get; }
		object Consolidate(object Sources, object Function, object TopRow, object LeftColumn, object CreateLinks);
		object Copy(object Destination);
		int CopyFromRecordset(object Data, object MaxRows, object MaxColumns);
		object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
		int Count { get; }
		object CreateNames(object Top, object Left, object Bottom, object Right);
		object CreatePublisher(object Edition, XlPictureAppearance Appearance, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU);
		XlCreator Creator { get; }
		Range CurrentArray { get; }
		Range CurrentRegion { get; }
		object Cut(object Destination);
		object DataSeries(object Rowcol, XlDataSeriesType Type, XlDataSeriesDate Date, object Step, object Stop, object Trend);
		object Delete(object Shift);
		Range Dependents { get; }
		object DialogBox();
		Range DirectDependents { get; }
		Range DirectPrecedents { get; }
		void Dirty();

		object EditionOptions(XlEditionType Type, XlEditionOptionsOption Option, object Name, object Reference, XlPictureAppearance Appearance, XlPictureAppearance ChartSize, object Format);


		Range EntireColumn { get; }
		Range EntireRow { get; }
		/// <summary>
		/// Equals and GetHashCode repeat members of object; a class implementing this interface
		/// already satisfies them through the public versions it inherits from object.
		/// </summary>
		Boolean Equals(object x);
		Errors Errors { get; }

		object FillDown();
		object FillLeft();
		object FillRight();
		object FillUp();
		/// <summary>
		/// SearchDirection is the one enum-typed argument; What, After, LookIn, LookAt, SearchOrder
		/// and the rest are object. FindNext and FindPrevious take just an After argument and also
		/// return Range, so a search can carry on from a found cell.
		/// </summary>
		Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder, XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat);
		Range FindNext(object After);
		Range FindPrevious(object After);
		Font Font { get; }
		FormatConditions FormatConditions { get; }
		object Formula { get; set; }
		object FormulaArray { get; set; }
		object FormulaHidden { get; set; }
		XlFormulaLabel FormulaLabel { get; set; }
		object FormulaLocal { get; set; }
		object FormulaR1C1 { get; set; }
		object FormulaR1C1Local { get; set; }
		object FunctionWizard();
		/// <summary>
		/// C# properties cannot take arguments except through an indexer, so values that need
		/// arguments to read appear as get_ methods, such as get_Address with its absolute flags
		/// and reference style, paired where writable with a set_ method such as set_Value.
		/// </summary>
		String get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo);
		String get_AddressLocal(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo);
		Characters get_Characters(object Start, object Length);
		Range get_End(XlDirection Direction);
		Range get_Offset(object RowOffset, object ColumnOffset);
		Range get_Range(object Cell1, object Cell2);
		Range get_Resize(object RowSize, object ColumnSize);
		object get_Value(object RangeValueDataType);
		/// <summary>
		/// Range does not extend IEnumerable, but a public GetEnumerator is enough for foreach to
		/// compile over a Range; items come back as object through the non-generic IEnumerator, so
		/// the loop variable needs an explicit type or a cast.
		/// </summary>
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Boolean GoalSeek(object Goal, Range ChangingCell);
		object Group(object Start, object End, object By, object Periods);
		object HasArray
		{
			get;
		}
		object HasFormula
		{
			get;
		}
		/// <summary>
		/// Height and Width are object, while Left and Top are float, so layout arithmetic has to
		/// convert the size values but not the position values.
		/// </summary>
		object Height
		{
			get;
		}
		object Hidden { get; set; }
		object HorizontalAlignment { get; set; }
		Hyperlinks Hyperlinks { get; }
		String ID { get; set; }
		object IndentLevel { get; set; }
		object Insert(object Shift, object CopyOrigin);
		void InsertIndent(int InsertAmount);
		Interior Interior { get; }
		object Justify();
		float Left
		{
			get;
		}
		Int32 ListHeaderRows
		{
			get;
		}
		object ListNames();
		ListObject ListObject
		{
			get;
		}
		XlLocationInTable LocationInTable
		{
			get;
		}
		object Locked { get; set; }
		void Merge(object Across);
		Range MergeArea
		{
			get;
		}
		object MergeCells { get; set; }
		object Name { get; set; }
		object NavigateArrow(object TowardPrecedent, object ArrowNumber, object LinkNumber);
		Range Next
		{
			get;
		}
		String NoteText(object Text, object Start, object Length);
		object NumberFormat { get; set; }
		object NumberFormatLocal { get; set; }
		object Orientation { get; set; }
		object OutlineLevel { get; set; }
		int PageBreak { get; set; }
		object Parent
		{
			get;
		}
		object Parse(object ParseLine, object Destination);
		object PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose);
		Phonetic Phonetic
		{
			get;
		}
		Phonetics Phonetics
		{
			get;
		}
		PivotCell PivotCell
		{
			get;
		}
		PivotField PivotField
		{
			get;
		}
		PivotItem PivotItem
		{
			get;
		}
		PivotTable PivotTable
		{
			get;
		}
		Range Precedents
		{
			get;
		}
		object PrefixCharacter
		{
			get;
		}
		Range Previous
		{
			get;
		}
		object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
		object PrintPreview(object EnableChanges);

		QueryTable QueryTable { get; }
		Int32 ReadingOrder { get; set; }
		object RemoveSubtotal();
		bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase, object MatchByte, object SearchFormat, object ReplaceFormat);
		int Row
		{
			get;
		}

		Range RowDifferences(object Comparison);
		double RowHeight { get; set; }
		Range Rows { get; }
		/// <summary>
		/// No parameter in this interface has a default value, so a C# caller must pass every
		/// argument; Run needs all thirty.
		/// </summary>
		object Run(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
		object Select();
		void set_Value(object RangeValueDataType, object RHS);
		void SetPhonetic();
		object Show();
		object ShowDependents(object Remove);
		object ShowDetail { get; set; }
		object ShowErrors();
		object ShowPrecedents(object Remove);
		object ShrinkToFit { get; set; }
		SmartTags SmartTags { get; }
		/// <summary>
		/// Sort and SortSpecial take the same kinds of arguments in different orders: SortSpecial
		/// puts SortMethod first and swaps Type and Key2. Key2 and Type are both object, so a
		/// positional call moved from one method to the other can compile with those two values in
		/// the wrong slots; named arguments bind by name and avoid this.
		/// </summary>
		object Sort(object Key1, XlSortOrder Order1, object Key2, object Type, XlSortOrder Order2, object Key3, XlSortOrder Order3, XlYesNoGuess Header, object OrderCustom, object MatchCase, XlSortOrientation Orientation, XlSortMethod SortMethod, XlSortDataOption DataOption1, XlSortDataOption DataOption2, XlSortDataOption DataOption3);
		object SortSpecial(XlSortMethod SortMethod, object Key1, XlSortOrder Order1, object Type, object Key2, XlSortOrder Order2, object Key3, XlSortOrder Order3, XlYesNoGuess Header, object OrderCustom, object MatchCase, XlSortOrientation Orientation, XlSortDataOption DataOption1, XlSortDataOption DataOption2, XlSortDataOption DataOption3);
		SoundNote SoundNote { get; }
		void Speak(object SpeakDirection, object SpeakFormulas);
		Range SpecialCells(XlCellType Type, object Value);
		object Style { get; set; }
		object SubscribeTo(string Edition, XlSubscribeToFormat Format);
		object Subtotal(int GroupBy, XlConsolidationFunction Function, object TotalList, object Replace, object PageBreaks, XlSummaryRow SummaryBelowData);
		object Summary { get; }
		object Table(object RowInput, object ColumnInput);
		object Text { get; }
		object TextToColumns(object Destination, XlTextParsingType DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers);
		/// <summary>
		/// The indexer takes row and column as object and returns a Range; its setter also takes a
		/// Range, so writing through it assigns a Range rather than a plain cell value.
		/// </summary>
		Range this[object RowIndex, object ColumnIndex] { get; set; }
		float Top
		{
			get;
		}
		object UnderlyingCOMObject
		{
			get;
		}
		object Ungroup();
		void UnMerge();
		object UseStandardHeight { get; set; }
		object UseStandardWidth { get; set; }
		Validation Validation { get; }
		object Value2 { get; set; }
		object VerticalAlignment { get; set; }
		object Width
		{
			get;
		}
		Worksheet Worksheet { get; }
		object WrapText { get; set; }
		XPath XPath { get; }
		void SetRowHeight(Double points);
		void SetColumnWidth(Double points);
	}
}
