/*
 * Wraps one Excel range object from the Office framework so callers work with a COCRange instead
 * of the raw range, and every instance member works on the range held in m_range. A subset of
 * members (cell values, sizes and positions, number format, style, the clear operations, Select
 * and Insert) switches the calling thread's culture to OfficeUtils.EN_US_Culture. Each of these
 * restores the previous culture in a finally block. The remaining members forward straight to the
 * wrapped range without touching the culture. Members that produce another range either wrap it in
 * a new COCRange or return the raw framework range, depending on the member. The static helpers
 * build instances from a raw range, from a location string or from the union of two ranges, and
 * read a single location as text.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;


namespace Prirevia.DALBENOR.Office2K3.OfficeManager.Excel
{
    public class COCRange
    {

        /// <summary>
        /// Wraps the given range by reference, with no copy and no null check, exactly as the
        /// constructor does; the indexer also uses this to wrap each cell it returns.
        /// </summary>
        public static COCRange CreateRange(Prirevia.Office.Framework.Excel.Range range)
        {
            return new COCRange(range);
        }

        /// <summary>
        /// Resolving the location text is left entirely to OfficeUtils.GetLocation; whatever range
        /// that helper returns, including its failure behavior, is wrapped unchanged.
        /// </summary>
        public static COCRange GetLocation(Prirevia.Office.Framework.Excel.Application app, string location)
        {
            return new COCRange(OfficeUtils.GetLocation(app, location));
        }

        /// <summary>
        /// Builds the range covering both arguments through the application's Union method and
        /// wraps it. The application is read from range1, so range1 must be non-null before
        /// anything else runs.
        /// </summary>
        public static COCRange Union(Prirevia.Office.Framework.Excel.Range range1, Prirevia.Office.Framework.Excel.Range range2)
        {
            // The entry is logged before any work, but log.Exit sits inside the try just before
            // the return, so an exception from Union skips it and only the culture restore in
            // finally runs.
            ILogEntry log = Log.LogEntry(MethodBase.GetCurrentMethod());
            Prirevia.Office.Framework.Excel.Application app = range1.Application;
            // Type.Missing makes COM interop treat an optional parameter as omitted; here it fills
            // every unused range slot of Union.
            object oMissing = System.Type.Missing;


            // The current culture is saved before switching so that the finally block can put it
            // back whether Union returns or throws; the caller's thread never keeps en-US
            // afterwards.
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try {

            Range range3;
            // Only range1 and range2 carry real ranges; every other argument is Missing, so the
            // result combines exactly these two.
            range3 = app.Union(range1, range2, oMissing, oMissing, oMissing, oMissing, oMissing, 
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, 
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, 
                oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

            
            log.Exit();
            return new COCRange(range3);
            }
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }

        }

		/// <summary>
		/// Returns the value at location as text, or an empty string when the range's Value2 is
		/// null. The location string is handed to the application's get_Range, so its syntax is
		/// whatever that accepts, such as "A1" or "B2:C3".
		/// </summary>
		public static string ReadCell(Prirevia.Office.Framework.Excel.Application app, string location) {
			 
            // The culture switch also governs the ToString below: a numeric value 1.5 comes out as
            // "1.5" under en-US, where a comma-decimal culture such as de-DE would give "1,5".
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try {

			   object oMissing = System.Type.Missing;
			   // Passing Missing as the second cell makes get_Range resolve the location string on
			   // its own, rather than as a corner pair.
			   Range r = app.get_Range(location, oMissing);
			   string v = String.Empty;
			   
			   // The null check comes first because calling ToString on a null Value2 would throw
			   // a NullReferenceException.
			   if(r.Value2 != null) {
			      v = r.Value2.ToString();
			   }
			   else {
			      v = String.Empty;
			   }
			   
			   return v;
			}
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
	    }
        
		/// <summary>
		/// Holds the wrapped framework range. Within this class only the constructor and the
		/// ExcelRange setter write it, and no member checks it for null, so a null range fails with
		/// a NullReferenceException on first use rather than at construction.
		/// </summary>
		protected Prirevia.Office.Framework.Excel.Range m_range;
        
        /// <summary>
        /// Gives callers the raw framework object, for example to pass to members such as GoalSeek
        /// that take a raw range; assigning it repoints every member of this instance at the new
        /// range.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range ExcelRange 
        {
            get 
            { 
                
                return m_range;
             }
            set 
            {
                 m_range = value; 
            }
        }

        /// <summary>
        /// Top is converted to double under en-US and then narrowed to float, so any precision
        /// beyond float is lost; a string value would be parsed with en-US rules, so "12.5" reads
        /// as 12.5.
        /// </summary>
        public float Top
        {
            get
            {
                
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                    return (float)Convert.ToDouble( m_range.Top );
                    }
                finally
                {
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }

            }
        }

        /// <summary>
        /// Same conversion as Top, including the narrowing to float.
        /// </summary>
        public float Left
        {
            get
            {

                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try
                {
                    return (float)Convert.ToDouble(m_range.Left );
                }
                finally
                {
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
        }

        
        /// <summary>
        /// Both accessors pass the value as an object with no conversion here; only the thread
        /// culture around the framework call changes.
        /// </summary>
        public object Value2
        {
            get
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {

                return m_range.Value2;
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
            // Writes go through the same save, switch and restore sequence as reads, so numbers
            // and dates are handed over while the thread is en-US.
            set
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                    
                m_range.Value2 = value;
                }

                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
                
            
            }
        }
        
        /// <summary>
        /// Formatting of the address is delegated to OfficeUtils.GetAddress with the flag set to
        /// true; unlike the size and value members this getter does not switch culture itself.
        /// </summary>
        public string Address
        {
            get
            {
                return OfficeUtils.GetAddress(m_range, true);
            }
        }

        public double ColumnWidth
        {
            get
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                return Convert.ToDouble(this.m_range.ColumnWidth);
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
                
            }
            // The double is boxed into the framework property under en-US.
            set
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                m_range.ColumnWidth = value;
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
                
                
            }
        }

        public double RowHeight
        {
            get
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                    return Convert.ToDouble(m_range.RowHeight  ); 
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
            set
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                    m_range.RowHeight = value;  
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
        }

        /// <summary>
        /// Height is returned as the raw object, not converted; SetRowHeight unboxes it with a
        /// (double) cast, which throws InvalidCastException unless the object holds a boxed double.
        /// </summary>
        public object Height
        {
            get
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                return this.m_range.Height;
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
        }
        /// <summary>
        /// Returned unconverted like Height; SetColumnWidth's (double) cast requires a boxed double
        /// here too.
        /// </summary>
        public object Width
        {
            get
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                    return this.m_range.Width;
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
        }
        /// <summary>
        /// Forwards the framework range's row number under en-US; no adjustment is made here.
        /// </summary>
        public int Row
        {
            get
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                    return this.m_range.Row;
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
        }
        /// <summary>
        /// Forwards the framework range's column number under en-US, with no adjustment.
        /// </summary>
        public int Column
        {
            get
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                    return this.m_range.Column;
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
        }
        /// <summary>
        /// Returns the raw framework range, whereas Columns further down wraps its result in a
        /// COCRange, so callers get different types from the two.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range Rows {
            get
            {
                return this.m_range.Rows;
            }
        }

        /// <summary>
        /// Both indices are forwarded as objects to the framework range's default indexer, so how
        /// they are interpreted is the framework's; the resulting cell is wrapped through
        /// CreateRange.
        /// </summary>
        public COCRange this[object row,object col] {
            get
            {
                return CreateRange(m_range[row, col ]);
            }
        }

        /// <summary>
        /// Raw passthrough, with no culture switch and no wrapping.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Worksheet Worksheet 
        {
            get
            {
                return this.m_range.Worksheet;
            }
        }
        
        /// <summary>
        /// Converts a target width in points into ColumnWidth units using the range's current ratio
        /// of ColumnWidth to Width, then applies it capped at CELL_MAX_WIDTH. Example: ColumnWidth
        /// 8.43 with Width 48 gives a ratio of 0.1756, so 96 points becomes 16.86. If Width grows
        /// in proportion to ColumnWidth, the result makes Width equal points.
        /// </summary>
        public void SetColumnWidth(double points)
        {
            // With ColumnWidth at 0 the ratio would be 0 (or NaN when Width is also 0), so the
            // column is first given width 10 to make the ratio usable.
            if(this.ColumnWidth == 0) {
                this.ColumnWidth = 10;
            }
            // Each read of ColumnWidth and Width here is a fresh framework call, so the ratio
            // reflects the column as it is right now.
            double newWidth = points * (this.ColumnWidth  / (double)this.Width );
            // max 255
            this.ColumnWidth = Math.Min(OfficeUtils.CELL_MAX_WIDTH, newWidth);

            // The conversion is repeated with the ratio measured after the first assignment.
            // Example: if 16.86 then measures 100 points, the second pass sets 96 × 16.86 / 100 =
            // 16.19, again capped at CELL_MAX_WIDTH.
            newWidth = points * (this.ColumnWidth  / (double)this.Width );
            this.ColumnWidth =  Math.Min(OfficeUtils.CELL_MAX_WIDTH, newWidth);
        }

        /// <summary>
        /// Same scheme as SetColumnWidth, using RowHeight over Height and capping at
        /// CELL_MAX_HEIGHT. Example: two rows of RowHeight 15 give Height 30 and a ratio of 0.5, so
        /// asking for 60 points sets each row to 30 and the range's Height becomes 60.
        /// </summary>
        public void SetRowHeight(double points)
        {
            // A zero RowHeight would make the ratio 0, or NaN if Height is also 0, so the row is
            // first set to 10.
            if(this.RowHeight == 0) {
                this.RowHeight = 10;
            }
            double newHeight = points * (this.RowHeight  / (double)this.Height );
            // max 409
            this.RowHeight = Math.Min(OfficeUtils.CELL_MAX_HEIGHT, newHeight);
            
            // The ratio is recomputed from the row just resized and the height applied again,
            // still capped at CELL_MAX_HEIGHT.
            newHeight = points * (this.RowHeight  / (double)this.Height );
            this.RowHeight =  Math.Min(OfficeUtils.CELL_MAX_HEIGHT, newHeight);

        }

        /// <summary>
        /// Applies a style by name under en-US. Any exception from the assignment is logged and
        /// swallowed, so the caller receives no error; the Style property further down assigns
        /// without this handling.
        /// </summary>
        public void SetStyle(string style)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try{
        	    m_range.Style = style;
            } catch (Exception e) {
                Log.LogException(e);
            }
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }

        /// <summary>
        /// Runs the framework ClearFormats under en-US and returns its result unchanged.
        /// </summary>
        public object ClearFormats()
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try {
                return this.m_range.ClearFormats( );
            }
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// The getter uses an as-cast, so it yields null whenever the framework returns something
        /// other than a string; NumberFormatLocal further down is a separate passthrough without
        /// the culture switch.
        /// </summary>
        public string NumberFormat
        {
            get
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                return this.m_range.NumberFormat as string;
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
            // The format text is assigned as given, while the thread is en-US.
            set
            {
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                try {
                m_range.NumberFormat = value;
                }
                finally{
                    // restore the user's culture
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }

        }
        /// <summary>
        /// Raw passthrough of the list object, if any, that the framework range reports.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ListObject ListObject {
            get
            {
                return this.m_range.ListObject;
            }
        }
        /// <summary>
        /// Sizes are forwarded as given and the resized range is wrapped; no culture switch.
        /// </summary>
        public COCRange get_Resize(object RowSize, object ColumnSize)
        {
            return new COCRange(this.m_range.get_Resize(RowSize, ColumnSize));
        }
        /// <summary>
        /// Both corners are forwarded to the wrapped range's own get_Range, and the result is
        /// wrapped.
        /// </summary>
        public COCRange get_Range(object cell1, object cell2)
        {
            return new COCRange(this.m_range.get_Range(cell1, cell2));
        }
        /// <summary>
        /// Offsets are forwarded unchanged; the shifted range comes back as a new COCRange.
        /// </summary>
        public COCRange get_Offset(object rowIndex, object colIndex)
        {
            return new COCRange(this.m_range.get_Offset(rowIndex, colIndex));
        }
        /// <summary>
        /// Clears contents under en-US and returns the framework's result unchanged.
        /// </summary>
        public object ClearContents()
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try {
                 return this.m_range.ClearContents( );
            }
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// Framework Clear under en-US; the return value is passed through.
        /// </summary>
        public object Clear()
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try {
                return this.m_range.Clear( );
            }
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// ClearOutline under en-US, with the framework's result returned as is.
        /// </summary>
        public object ClearOutline()
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try {
                return this.m_range.ClearOutline( );

            }
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// Selection happens under en-US; nothing is returned.
        /// </summary>
        public void Select()
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try {
                 this.m_range.Select();

            }
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// Wraps the framework Cells range in a new COCRange on each read.
        /// </summary>
        public COCRange Cells {
            get
            {
                return new COCRange(this.m_range.Cells);
            }
        }
        /// <summary>
        /// Shift and CopyOrigin are forwarded unchanged while the thread is en-US.
        /// </summary>
        public object Insert(object Shift, object CopyOrigin)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try {
            return this.m_range.Insert(Shift, CopyOrigin);
            }
            finally{
                // restore the user's culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// Stores the reference as given, with no copy and no null check; CreateRange and every
        /// wrapping member build instances through here.
        /// </summary>
        public COCRange(Prirevia.Office.Framework.Excel.Range range)
        {
            m_range = range;
        }
        public Prirevia.Office.Framework.Excel.SoundNote SoundNote {
            get
            {
                return this.m_range.SoundNote;
            }
        }
        /// <summary>
        /// From here on most members are direct passthroughs, with no culture switch and no
        /// wrapping unless the return type is COCRange.
        /// </summary>
        public object AutoOutline()
        {
            return this.m_range.AutoOutline();

        }
        /// <summary>
        /// The alignment value is forwarded as an object in both directions, with no conversion and
        /// no culture switch.
        /// </summary>
        public object VerticalAlignment {
            get
            {
                return this.m_range.VerticalAlignment;
            }
            set
            {
                this.m_range.VerticalAlignment = value;
            }
        }
        public Prirevia.Office.Framework.Excel.Interior Interior {
            get
            {
                return this.m_range.Interior;
            }
        }
        public Prirevia.Office.Framework.Excel.Errors Errors {
            get
            {
                return this.m_range.Errors;
            }
        }
        public Prirevia.Office.Framework.Excel.Hyperlinks Hyperlinks {
            get
            {
                return this.m_range.Hyperlinks;
            }
        }
        /// <summary>
        /// Returns the framework Font object directly, so changes made through it act on the range.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Font Font {
            get
            {
                return this.m_range.Font;
            }
        }
        public object AddIndent
        {
            get
            {
                return this.m_range.AddIndent;
            }
            set
            {
                this.m_range.AddIndent = value;
            }
        }
        public void SetPhonetic()
        {
            this.m_range.SetPhonetic();
        }
        public void UnMerge()
        {
            this.m_range.UnMerge();
        }
        /// <summary>
        /// Wrapped in a new COCRange on each read.
        /// </summary>
        public COCRange Precedents {
            get
            {
                return new COCRange(this.m_range.Precedents);
            }
        }
        public string ID
        {
            get
            {
                return  this.m_range.ID;
            }
            set {
                this.m_range.ID = value;
            }
        }
        /// <summary>
        /// Formula and FormulaLocal are separate framework properties; both are forwarded without
        /// the culture switch that Value2 uses.
        /// </summary>
        public object Formula
        {
            get
            {
                return this.m_range.Formula;
            }
            set
            {
                this.m_range.Formula = value;
            }
        }
        public object FormulaLocal
        {
            get
            {
                return this.m_range.FormulaLocal;
            }
            set
            {
                this.m_range.FormulaLocal = value;
            }
        }
        /// <summary>
        /// Wraps the framework's CurrentRegion result in a new COCRange.
        /// </summary>
        public COCRange CurrentRegion {
            get
            {
                return new COCRange(this.m_range.CurrentRegion);
            }
        }
        public object FillUp()
        {
            return this.m_range.FillUp();
        }
        public object WrapText
        {
            get
            {
                return this.m_range.WrapText;
            }
            set {
                this.m_range.WrapText = value;
            }
        }
        public object ShrinkToFit
        {
            get
            {
                return this.m_range.ShrinkToFit;
            }
            set {
                this.m_range.ShrinkToFit = value;
            }
        }
        public object Name
        {
            get
            {
                return this.m_range.Name;
            }
            set {
                this.m_range.Name = value;
            }
        }
        /// <summary>
        /// Returns the raw framework Comment created for the range.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Comment AddComment(object Text)
        {
            return this.m_range.AddComment(Text);
        }
        public object AutoFit()
        {
            return this.m_range.AutoFit();
        }
        public object Calculate()
        {
            return this.m_range.Calculate();
        }
        public Prirevia.Office.Framework.Excel.Phonetic Phonetic {
            get
            {
                return this.m_range.Phonetic;
            }
        }
        public Prirevia.Office.Framework.Excel.Borders Borders {
            get
            {
                return this.m_range.Borders;
            }
        }
        public void Merge(object Across)
        {
            this.m_range.Merge(Across);
        }
        /// <summary>
        /// The data-type argument is forwarded as given; unlike Value2, this read is not made under
        /// en-US.
        /// </summary>
        public object get_Value(object RangeValueDataType)
        {
            return this.m_range.get_Value(RangeValueDataType);
        }
        public bool AllowEdit {
            get
            {
                return this.m_range.AllowEdit;
            }
        }
        /// <summary>
        /// Read-only passthrough; the value is returned as the framework produces it.
        /// </summary>
        public object Text {
            get
            {
                return this.m_range.Text;
            }
        }
        public object Locked
        {
            get
            {
                return this.m_range.Locked;
            }
            set
            {
                this.m_range.Locked = value;
            }
        }
        public int ListHeaderRows {
            get
            {
                return this.m_range.ListHeaderRows;
            }
        }
        public object Ungroup()
        {
            return this.m_range.Ungroup();
        }
        /// <summary>
        /// A public GetEnumerator is enough for C# foreach to iterate a COCRange; the items are
        /// whatever the framework enumerator yields, not COCRange instances.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.m_range.GetEnumerator();
        }
        public Prirevia.Office.Framework.Excel.PivotField PivotField {
            get
            {
                return this.m_range.PivotField;
            }
        }
        /// <summary>
        /// Comparison is forwarded and the resulting range is wrapped.
        /// </summary>
        public COCRange ColumnDifferences(object Comparison)
        {
            return new COCRange(this.m_range.ColumnDifferences(Comparison));
        }
        /// <summary>
        /// The cell type and value filter are forwarded and the matching cells come back as a
        /// COCRange.
        /// </summary>
        public COCRange SpecialCells(Prirevia.Office.Framework.Excel.XlCellType Type, object Value)
        {
            return new COCRange(this.m_range.SpecialCells(Type, Value));
        }
        public Prirevia.Office.Framework.Excel.XPath XPath {
            get
            {
                return this.m_range.XPath;
            }
        }
        public object Summary {
            get
            {
                return this.m_range.Summary;
            }
        }
        public object OutlineLevel
        {
            get
            {
                return this.m_range.OutlineLevel;
            }
            set {
                this.m_range.OutlineLevel = value;
            }
        }
        public object CreateNames(object Top, object Left, object Bottom, object Right)
        {
            return this.m_range.CreateNames(Top, Left, Bottom, Right);
        }
        public Prirevia.Office.Framework.Excel.Application Application {
            get
            {
                return this.m_range.Application;
            }
        }
        /// <summary>
        /// Returns the raw framework range, whereas Next further down wraps its result in a
        /// COCRange.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range Previous {
            get
            {
                return this.m_range.Previous;
            }
        }
        public object NavigateArrow(object TowardPrecedent, object ArrowNumber, object LinkNumber)
        {
            return this.m_range.NavigateArrow(TowardPrecedent, ArrowNumber, LinkNumber);
        }
        public Prirevia.Office.Framework.Excel.PivotTable PivotTable {
            get
            {
                return this.m_range.PivotTable;
            }
        }
        public object FormulaHidden
        {
            get
            {
                return this.m_range.FormulaHidden;
            }
            set {
                this.m_range.FormulaHidden = value;
            }
        }
        /// <summary>
        /// All arguments, including Order, are forwarded unchanged in the framework's parameter
        /// order.
        /// </summary>
        public object ApplyNames(object Names, object IgnoreRelativeAbsolute, object UseRowColumnNames, object OmitColumn, object OmitRow, Prirevia.Office.Framework.Excel.XlApplyNamesOrder Order, object AppendLast)
        {
            return this.m_range.ApplyNames(Names, IgnoreRelativeAbsolute, UseRowColumnNames, OmitColumn, OmitRow, Order, AppendLast);
        }
        public void InsertIndent(int InsertAmount)
        {
            this.m_range.InsertIndent(InsertAmount);
        }
        public object MergeCells
        {
            get
            {
                return this.m_range.MergeCells;
            }
            set {
                this.m_range.MergeCells = value;
            }
        }
        /// <summary>
        /// Returns the raw framework range rather than a COCRange.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range get_End(Prirevia.Office.Framework.Excel.XlDirection Direction)
        {
            return this.m_range.get_End(Direction);
        }
        public object HorizontalAlignment
        {
            get
            {
                return this.m_range.HorizontalAlignment;
            }
            set
            {
                this.m_range.HorizontalAlignment = value;
            }
        }
        public COCRange DirectPrecedents {
            get
            {
                return new COCRange(this.m_range.DirectPrecedents);
            }
        }
        public object ApplyOutlineStyles()
        {
            return this.m_range.ApplyOutlineStyles();
        }
        public object FormulaArray
        {
            get
            {
                return this.m_range.FormulaArray;
            }
            set {
                this.m_range.FormulaArray = value;
            }
        }
        public object Table(object RowInput, object ColumnInput)
        {
            return this.m_range.Table(RowInput, ColumnInput);
        }
        public object ShowDetail
        {
            get
            {
                return this.m_range.ShowDetail;
            }
            set {
                this.m_range.ShowDetail = value;
            }
        }
        /// <summary>
        /// EntireRow and EntireColumn both wrap their framework result in a new COCRange.
        /// </summary>
        public COCRange EntireRow {
            get
            {
                return new COCRange(this.m_range.EntireRow);
            }
        }
        public COCRange EntireColumn {
            get
            {
                return new COCRange(this.m_range.EntireColumn);
            }
        }
        public object Activate()
        {
            return this.m_range.Activate();
        }
        public object ShowErrors()
        {
            return this.m_range.ShowErrors();
        }
        public string NoteText(object Text, object Start, object Length)
        {
            return this.m_range.NoteText(Text, Start, Length);
        }
        public int PageBreak
        {
            get
            {
                return this.m_range.PageBreak;
            }
            set {
                this.m_range.PageBreak = value;
            }
        }
        public object Subtotal(int GroupBy, Prirevia.Office.Framework.Excel.XlConsolidationFunction Function, object TotalList, object Replace, object PageBreaks, Prirevia.Office.Framework.Excel.XlSummaryRow SummaryBelowData)
        {
            return this.m_range.Subtotal(GroupBy, Function, TotalList, Replace, PageBreaks, SummaryBelowData);
        }
        public object BorderAround(object LineStyle, Prirevia.Office.Framework.Excel.XlBorderWeight Weight, Prirevia.Office.Framework.Excel.XlColorIndex ColorIndex, object Color)
        {
            return this.m_range.BorderAround(LineStyle, Weight, ColorIndex, Color);
        }
        /// <summary>
        /// The framework's row count result is returned unchanged as an int.
        /// </summary>
        public int CopyFromRecordset(object Data, object MaxRows, object MaxColumns)
        {
            return this.m_range.CopyFromRecordset(Data, MaxRows, MaxColumns);
        }
        public object Orientation
        {
            get
            {
                return this.m_range.Orientation;
            }
            set {
                this.m_range.Orientation = value;
            }
        }
        public Prirevia.Office.Framework.Excel.XlFormulaLabel FormulaLabel
        {
            get
            {
                return this.m_range.FormulaLabel;
            }
            set {
                this.m_range.FormulaLabel = value;
            }
        }
        public object ShowPrecedents(object Remove)
        {
            return this.m_range.ShowPrecedents(Remove);
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator {
            get
            {
                return this.m_range.Creator;
            }
        }
        public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
        {
            return this.m_range.get_Characters(Start, Length);
        }
        public object DialogBox()
        {
            return this.m_range.DialogBox();
        }
        public Prirevia.Office.Framework.Excel.Validation Validation {
            get
            {
                return this.m_range.Validation;
            }
        }
        public Prirevia.Office.Framework.Excel.QueryTable QueryTable {
            get
            {
                return this.m_range.QueryTable;
            }
        }
        /// <summary>
        /// Writes through the framework set_Value without the en-US switch that the Value2 setter
        /// applies.
        /// </summary>
        public void set_Value(object RangeValueDataType, object obj)
        {
            this.m_range.set_Value(RangeValueDataType, obj);
        }
        public COCRange DirectDependents {
            get
            {
                return new COCRange(this.m_range.DirectDependents);
            }
        }
        public object PrefixCharacter {
            get
            {
                return this.m_range.PrefixCharacter;
            }
        }
        public object HasArray {
            get
            {
                return this.m_range.HasArray;
            }
        }
        public object IndentLevel
        {
            get
            {
                return this.m_range.IndentLevel;
            }
            set {
                this.m_range.IndentLevel = value;
            }
        }
        /// <summary>
        /// Destination is forwarded as given; the framework decides what an omitted destination
        /// means.
        /// </summary>
        public object Copy(object Destination)
        {
            return this.m_range.Copy(Destination);
        }
        public Prirevia.Office.Framework.Excel.Comment Comment {
            get
            {
                return this.m_range.Comment;
            }
        }
        public object PrintPreview(object EnableChanges)
        {
            return this.m_range.PrintPreview(EnableChanges);
        }
        /// <summary>
        /// Wrapped in a new COCRange on each read.
        /// </summary>
        public COCRange MergeArea {
            get
            {
                return new COCRange(this.m_range.MergeArea);
            }
        }

        public Prirevia.Office.Framework.Excel.SmartTags SmartTags {
            get
            {
                return this.m_range.SmartTags;
            }
        }
        public void ClearComments()
        {
            this.m_range.ClearComments();
        }
        public COCRange Dependents {
            get
            {
                return new COCRange(this.m_range.Dependents);
            }
        }
        public object ShowDependents(object Remove)
        {
            return this.m_range.ShowDependents(Remove);
        }
        public object RemoveSubtotal()
        {
            return this.m_range.RemoveSubtotal();
        }
        public object FormulaR1C1Local
        {
            get
            {
                return this.m_range.FormulaR1C1Local;
            }
            set {
                this.m_range.FormulaR1C1Local = value;
            }
        }
        public object Show()
        {
            return this.m_range.Show();
        }
        public Prirevia.Office.Framework.Excel.Phonetics Phonetics {
            get
            {
                return this.m_range.Phonetics;
            }
        }
        /// <summary>
        /// Wraps the framework's Next range, in contrast with Previous, which returns it raw.
        /// </summary>
        public COCRange Next {
            get
            {
                return new COCRange(this.m_range.Next);
            }
        }
        /// <summary>
        /// FindNext returns the raw framework range, while FindPrevious further down wraps its
        /// result in a COCRange.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range FindNext(object After)
        {
            return this.m_range.FindNext(After);
        }
        public object AutoFormat(Prirevia.Office.Framework.Excel.XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border, object Pattern, object Width)
        {
            return this.m_range.AutoFormat(Format, Number, Font, Alignment, Border, Pattern, Width);
        }
        /// <summary>
        /// Assigns the style with no culture switch and no exception handling, so a failing
        /// assignment propagates to the caller, unlike SetStyle.
        /// </summary>
        public object Style
        {
            get
            {
                return this.m_range.Style;
            }
            set {
                this.m_range.Style = value;
            }
        }
        /// <summary>
        /// All fifteen arguments are forwarded unchanged in the framework's parameter order;
        /// nothing is validated here.
        /// </summary>
        public object SortSpecial(Prirevia.Office.Framework.Excel.XlSortMethod SortMethod, object Key1, Prirevia.Office.Framework.Excel.XlSortOrder Order1, object Type, object Key2, Prirevia.Office.Framework.Excel.XlSortOrder Order2, object Key3, Prirevia.Office.Framework.Excel.XlSortOrder Order3, Prirevia.Office.Framework.Excel.XlYesNoGuess Header, object OrderCustom, object MatchCase, Prirevia.Office.Framework.Excel.XlSortOrientation Orientation, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption1, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption2, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption3)
        {
            return this.m_range.SortSpecial(SortMethod, Key1, Order1, Type, Key2, Order2, Key3, Order3, Header, OrderCustom, MatchCase, Orientation, DataOption1, DataOption2, DataOption3);
        }
        public COCRange RowDifferences(object Comparison)
        {
            return new COCRange(this.m_range.RowDifferences(Comparison));
        }
        public Prirevia.Office.Framework.Excel.PivotItem PivotItem {
            get
            {
                return this.m_range.PivotItem;
            }
        }
        public object UseStandardHeight
        {
            get
            {
                return this.m_range.UseStandardHeight;
            }
            set {
                this.m_range.UseStandardHeight = value;
            }
        }
        /// <summary>
        /// Wraps the framework Columns range, unlike Rows, which is returned raw.
        /// </summary>
        public COCRange Columns {
            get
            {
                return new COCRange(this.m_range.Columns);
            }
        }
        public object ClearNotes()
        {
            return this.m_range.ClearNotes();
        }
        public object Group(object Start, object End, object By, object Periods)
        {
            return this.m_range.Group(Start, End, By, Periods);
        }
        /// <summary>
        /// Forwarded as an object in both directions without the culture switch that NumberFormat
        /// uses.
        /// </summary>
        public object NumberFormatLocal
        {
            get
            {
                return this.m_range.NumberFormatLocal;
            }
            set {
                this.m_range.NumberFormatLocal = value;
            }
        }
        public object Hidden
        {
            get
            {
                return this.m_range.Hidden;
            }
            set {
                this.m_range.Hidden = value;
            }
        }
        public object Parent {
            get
            {
                return this.m_range.Parent;
            }
        }
        public object FillDown()
        {
            return this.m_range.FillDown();
        }
        /// <summary>
        /// The found range is wrapped in a new COCRange.
        /// </summary>
        public COCRange FindPrevious(object After)
        {
            return new COCRange(this.m_range.FindPrevious(After));
        }
        public object SubscribeTo(string Edition, Prirevia.Office.Framework.Excel.XlSubscribeToFormat Format)
        {
            return this.m_range.SubscribeTo(Edition, Format);
        }
        public void Dirty()
        {
            this.m_range.Dirty();
        }
        public object ListNames()
        {
            return this.m_range.ListNames();
        }
        public COCRange CurrentArray {
            get
            {
                return new COCRange(this.m_range.CurrentArray);
            }
        }
        public Prirevia.Office.Framework.Excel.XlLocationInTable LocationInTable {
            get
            {
                return this.m_range.LocationInTable;
            }
        }
        /// <summary>
        /// Forwards every address option explicitly, whereas Address above delegates formatting to
        /// OfficeUtils.GetAddress.
        /// </summary>
        public string get_Address(object RowAbsolute, object ColumnAbsolute, Prirevia.Office.Framework.Excel.XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            return this.m_range.get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo);
        }
        /// <summary>
        /// Returns the framework count as an int.
        /// </summary>
        public int Count {
            get
            {
                return this.m_range.Count;
            }
        }
        public object HasFormula {
            get
            {
                return this.m_range.HasFormula;
            }
        }
        public object AutoFilter(object Field, object Criteria1, Prirevia.Office.Framework.Excel.XlAutoFilterOperator Operator, object Criteria2, object VisibleDropDown)
        {
            return this.m_range.AutoFilter(Field, Criteria1, Operator, Criteria2, VisibleDropDown);
        }
        /// <summary>
        /// ChangingCell is a raw framework range, so a COCRange must be passed as its ExcelRange.
        /// </summary>
        public bool GoalSeek(object Goal, Prirevia.Office.Framework.Excel.Range ChangingCell)
        {
            return this.m_range.GoalSeek(Goal, ChangingCell);
        }
        public int ReadingOrder
        {
            get
            {
                return this.m_range.ReadingOrder;
            }
            set {
                this.m_range.ReadingOrder = value;
            }
        }
        public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
        {
            return this.m_range.CopyPicture(Appearance, Format);
        }
        public object FillRight()
        {
            return this.m_range.FillRight();
        }
        public Prirevia.Office.Framework.Excel.FormatConditions FormatConditions {
            get
            {
                return this.m_range.FormatConditions;
            }
        }
        public string AutoComplete(string String)
        {
            return this.m_range.AutoComplete(String);
        }
        public object Parse(object ParseLine, object Destination)
        {
            return this.m_range.Parse(ParseLine, Destination);
        }
        public object FillLeft()
        {
            return this.m_range.FillLeft();
        }
        public Prirevia.Office.Framework.Excel.PivotCell PivotCell {
            get
            {
                return this.m_range.PivotCell;
            }
        }
        public object UseStandardWidth
        {
            get
            {
                return this.m_range.UseStandardWidth;
            }
            set {
                this.m_range.UseStandardWidth = value;
            }
        }
        public object FormulaR1C1
        {
            get
            {
                return this.m_range.FormulaR1C1;
            }
            set
            {
                this.m_range.FormulaR1C1 = value;
            }
        }
        public object Justify()
        {
            return this.m_range.Justify();
        }
        /// <summary>
        /// Returns the raw framework Areas collection.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Areas Areas {
            get
            {
                return this.m_range.Areas;
            }
        }
        public object Consolidate(object Sources, object Function, object TopRow, object LeftColumn, object CreateLinks)
        {
            return this.m_range.Consolidate(Sources, Function, TopRow, LeftColumn, CreateLinks);
        }
        /// <summary>
        /// Destination is forwarded as given; no wrapping and no culture switch.
        /// </summary>
        public object Cut(object Destination)
        {
            return this.m_range.Cut(Destination);
        }
        public object FunctionWizard() {
            return this.m_range.FunctionWizard();
        }
        /// <summary>
        /// All arguments are forwarded unchanged; the framework's result is returned as an object.
        /// </summary>
        public object DataSeries(object Rowcol, Prirevia.Office.Framework.Excel.XlDataSeriesType Type, Prirevia.Office.Framework.Excel.XlDataSeriesDate Date, object Step, object Stop, object Trend)
        {
            return this.m_range.DataSeries(Rowcol, Type, Date, Step, Stop, Trend);
        }
    }
}
