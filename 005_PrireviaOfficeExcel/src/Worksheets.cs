using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using XL = Microsoft.Office.Interop.Excel;
using fw = Prirevia.Office.Framework;
using wr = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Represents all the worksheets in the specified or active workbook. Each worksheet is represented by a <see cref="Worksheet" /> object.If the workbook doesn't contain a worksheet, this property returns Nothing.
	/// </summary>
	public class Worksheets
        : fw.IWrapperObject, fw.Excel.Worksheets
	{
		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object, or null if obj is null</returns>
		public static Worksheets Create(XL.Worksheets obj)
		{
			// Stays null when obj is null, so callers can pass through an absent COM object and
			// get null back without a check of their own.
			Worksheets worksheets = null;
			if (obj != null)
			{
				// The key is built from the COM object itself, so each distinct worksheets
				// collection maps to at most one wrapper while that wrapper is alive.
				wr.WeakKey key = new wr.WeakKey(obj);
				worksheets = s_Instances.Find(key);
				// On a cache miss the constructor registers the new wrapper itself, so the next
				// Create with the same object finds it here.
				if (worksheets == null)
					worksheets = new Worksheets(obj, key);
			}
			return worksheets;
		}

		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object</returns>
		public static Worksheets Create(object obj)
		{
			// A value that is already a wrapper, or any other type, falls through to the as-cast:
			// a Worksheets wrapper comes back unchanged and anything else comes back as null.
			if (!(obj is XL.Worksheets))
				return obj as Worksheets;
			else
				return Worksheets.Create(obj as XL.Worksheets);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="obj">object to wrap</param>
		/// <param name="key">key used for dictionary</param>
		private Worksheets(XL.Worksheets obj, wr.WeakKey key)
		{
			m_obj = obj;
			// Only a weak wrapper goes into the shared dictionary, so the cache alone does not
			// keep this instance from being collected.
			m_WeakWrapper = new wr.WeakWrapper<Worksheets>(key, this);
			// Registration happens in the constructor, so every instance is in the cache from the
			// moment it exists.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~Worksheets()
		{
			// Runs on the finalizer thread and drops this instance's cache entry, so a later
			// Create for the same COM object builds a fresh wrapper.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Gets the wrapped object
		/// </summary>
		public object UnderlyingCOMObject => m_obj;

		/// <summary>
		/// Creates a new chart or worksheet and then inserts it in the workbook.
		/// Object.Add( (Missing.Value) Before, (Missing.Value) After, 
		/// (Missing.Value) Count, (Missing.Value) Type)
		/// </summary>
		/// <param name="Before">if specified, a new sheet will be added in front of Before. Cannot be used with the After parameter.</param>
		/// <param name="After">If specified, a new sheet will be added after of After. Cannot be used with the Before parameter.</param>
		/// <param name="Count">Number of items to be added. The default is one.</param>
		/// <param name="Type">The sheet type. Can be one of the following constants: xlWorksheet, xlExcel4MacroSheet or xlExcel4IntlMacroSheet. If not specified, Excel uses the type specified in the Insert dialog box available on your computer to determine which type of sheet to insert.</param>
		/// <returns>If one sheet is inserted, the object is returned; otherwise, a Worksheets collection containing the newly added sheets is returned.</returns>
		public object Add(object Before, object After, object Count, object Type)
		{
			// Every result goes through Worksheet.Create; when several sheets are added and a
			// collection comes back, the non-Worksheet overload of Create hands back null rather
			// than a wrapper.
			return Worksheet.Create(m_obj.Add(Before, After, Count, Type));
		}

		/// <summary>
		/// Returns the Application object.Read-only.
		/// </summary>
		public fw.Excel.Application Application
		{
			get { return Excel.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// Copies the worksheet to another location in the workbook.Object.Copy( (Missing.Value) Before, (Missing.Value) After)
		/// </summary>
		/// <param name="Before">If specified, worksheet will be copied before this sheet. Can be either a sheet name or a Worksheet object. Cannot be specified if After is specified.</param>
		/// <param name="After">If specified, worksheet will be copied after this sheet. Can be either a sheet name or a Worksheet object. Cannot be specified if Before is specified.</param>
		public void Copy(object Before, object After)
		{
			m_obj.Copy(Before, After);
		}

		/// <summary>
		/// Returns the number of objects in the collection.Read-only Integer.
		/// </summary>
		public int Count
		{
			get { return m_obj.Count; }
		}

		/// <summary>
		/// Returns a XlCreator value indicating the application in which the specified object was created. Read-only.
		/// </summary>
		public fw.Excel.XlCreator Creator
		{
			get { return (fw.Excel.XlCreator)m_obj.Creator; }
		}

		/// <summary>
		/// Deletes an object. Note  When you delete an object, all objects contained by the deleted object are also deleted.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		/// <summary>
		/// Copies formatting and, optionally, cell contents from this sheet to other sheets in the workbook.
		/// </summary>
		/// <param name="Range">Range of cells to be copied</param>
		/// <param name="Type">Determines how the range is copied to the other sheets (that is, how much is copied, such as formats only, contents only, or both formats and contents)</param>
		public void FillAcrossSheets(fw.Excel.Range Range, fw.Excel.XlFillWith Type)
		{
			// Range must not be null because UnderlyingCOMObject is read from it directly; a Range
			// wrapper over something other than a XL.Range passes null to the interop call.
			m_obj.FillAcrossSheets(Range.UnderlyingCOMObject as XL.Range, (Microsoft.Office.Interop.Excel.XlFillWith)Type);
		}

		/// <summary>
		/// Enumerator
		/// </summary>
		/// <returns></returns>
		public IEnumerator GetEnumerator()
		{
			// Each element is cast to XL.Worksheet, so a chart or dialog sheet in the collection
			// throws an InvalidCastException partway through the enumeration.
			foreach (XL.Worksheet obj in m_obj)
			{
				// Wrappers are made one at a time as the caller advances, so an enumeration
				// stopped early never wraps the remaining sheets.
				yield return Worksheet.Create(obj);
			}
		}

		/// <summary>
		/// Returns a HPageBreaks collection that represents the horizontal page breaks on the sheet. Read-only.
		/// </summary>
		public fw.Excel.HPageBreaks HPageBreaks
		{
			get { return Excel.HPageBreaks.Create(m_obj.HPageBreaks); }
		}

		/// <summary>
		/// Moves the sheet.Object.Move( (Missing.Value) Before, (Missing.Value) After)
		/// </summary>
		/// <param name="Before">if specified, worksheet is placed before this sheet. Can be either a sheet name or a Worksheet object. Cannot be specified if After is specified.</param>
		/// <param name="After">If specified, worksheet is placed after this sheet. Can be either a sheet name or a Worksheet object. Cannot be specified if Before is specified.</param>
		public void Move(object Before, object After)
		{
			m_obj.Move(Before, After);
		}

		/// <summary>
		/// Get the parent object
		/// </summary>
		public object Parent => m_obj.Parent;

		/// <summary>
		/// Prints the worksheet.ActiveSheet or ActiveChart Object.PrintOut( (Missing.Value) From, (Missing.Value) To, (Missing.Value) Copies, (Missing.Value) Preview, (Missing.Value) ActivePrinter, (Missing.Value) PrintToFile, (Missing.Value) Collate, (Missing.Value) PrToFileName)
		/// </summary>
		/// <param name="From">the first page in the range of pages to print. </param>
		/// <param name="To">the last page in the range of pages to print. </param>
		/// <param name="Copies">the number of copies to print. </param>
		/// <param name="Preview">True to preview the printed pages before sending it to the printer. False or omitted to send the page directly to the printer. </param>
		/// <param name="ActivePrinter">the name of the active printer. Same as if you specified PrintOut's ActivePrinter first and then called PrintOut.</param>
		/// <param name="PrintToFile">True to print to a file. If PrToFileName isn't specified, then Excel will prompt for the filename. </param>
		/// <param name="Collate">True to have Excel collate multiple copies. </param>
		/// <param name="PrToFileName">when PrintToFile = True, this is the filename the output is printed to. </param>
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
			m_obj.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate,
				PrToFileName);
		}

		/// <summary>
		/// Prints a preview of the chart.ActiveSheet or ActiveChart Object.PrintPreview( (Missing.Value) EnableChanges)
		/// </summary>
		/// <param name="EnableChanges">get or set the EnableChanges</param>
		public void PrintPreview(object EnableChanges)
		{
			m_obj.PrintPreview(EnableChanges);
		}

		/// <summary>
		/// Selects the object. Not all objects can be selected; for instance, you can't select a worksheet if Protection..AllowEditingObjects is False.Object.Select( (Missing.Value) Replace)
		/// </summary>
		/// <param name="Replace">True to replace the current selection, or false to extend the current selection.</param>
		public void Select(object Replace)
		{
			m_obj.Select(Replace);
		}

		/// <summary>
		/// Returns a VPageBreaks collection that represents the vertical page breaks on the sheet. Read-only.
		/// </summary>
		public fw.Excel.VPageBreaks VPageBreaks
		{
			get { return Excel.VPageBreaks.Create(m_obj.VPageBreaks); }
		}

		/// <summary>
		/// true to have the object visible; false to hide the object. Read/write.
		/// </summary>
		public object Visible
		{
			get { return m_obj.Visible; }
			set { m_obj.Visible = value; }
		}

		/// <summary>
		/// Prints the worksheet.ActiveSheet or ActiveChart Object._PrintOut( (Missing.Value) From, (Missing.Value) To, (Missing.Value) Copies, (Missing.Value) Preview, (Missing.Value) ActivePrinter, (Missing.Value) PrintToFile, (Missing.Value) Collate)
		/// </summary>
		/// <param name="From">the first page in the range of pages to print.</param>
		/// <param name="To">the last page in the range of pages to print.</param>
		/// <param name="Copies">the number of copies to print.</param>
		/// <param name="Preview">True to preview the printed pages before sending it to the printer. False or omitted to send the page directly to the printer.</param>
		/// <param name="ActivePrinter">the name of the active printer. Same as if you specified PrintOut's ActivePrinter first and then called PrintOut.</param>
		/// <param name="PrintToFile">True to print to a file. If PrToFileName isn't specified, then Excel will prompt for the filename. </param>
		/// <param name="Collate">True to have Excel collate multiple copies.</param>
		public void _PrintOut(
						  object From,
						  object To,
						  object Copies,
						  object Preview,
						  object ActivePrinter,
						  object PrintToFile,
						  object Collate)
		{
			m_obj._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
		}

		/// <summary>
		/// Returns a single object from a collection.
		/// </summary>
		/// <param name="Index">Either the object name as a string or an integer denoting the position of the object in the collection</param>
		/// <returns>The requested object</returns>
		public object this[object Index]
		{
			// The COM indexer may be called up to four times for one lookup, once for each type
			// tried, and the matching type decides which wrapper comes back.
			get
			{
				XL.Worksheet worksheet = m_obj[Index] as XL.Worksheet;
				if (worksheet != null)
					return Excel.Worksheet.Create(worksheet);

				XL.DialogSheet dialog = m_obj[Index] as XL.DialogSheet;
				if (dialog != null)
					return Excel.DialogSheet.Create(dialog);

				XL.Chart chart = m_obj[Index] as XL.Chart;
				if (chart != null)
					return Excel.Chart.Create(chart);

				// An item that is none of the three sheet types comes back as the raw COM object,
				// without a wrapper.
				return m_obj[Index];
			}
		}

		/// <summary>
		/// Dictionary of true names and instances of this class
		/// </summary>
		private static wr.WrapperDictionary<Worksheets> s_Instances = new wr.WrapperDictionary<Worksheets>();

		/// <summary>
		/// The wrapped object
		/// </summary>
		private XL.Worksheets m_obj;

		/// <summary>
		/// My weak wrapper
		/// </summary>
		private wr.WeakWrapper<Worksheets> m_WeakWrapper;
	}
}
