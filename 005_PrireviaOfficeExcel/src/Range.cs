/*
 * Wraps an Excel interop Range behind the Prirevia.Office.Framework.Excel.Range interface and
 * forwards almost every member to the COM object held in m_obj. Wrappers are built only through
 * Create, which looks up a static WrapperDictionary using a WeakKey made from the COM object and
 * reuses any wrapper it finds there. The constructor registers each new wrapper in that table and
 * the finalizer removes it again. Most forwarded calls run inside a USCultureSwitcher using block,
 * enum arguments and results are converted by numeric casts, and COM objects that come back are
 * wrapped through the matching Create factory. SetColumnWidth and SetRowHeight build point-based
 * sizing on top of the forwarded ColumnWidth, Width, RowHeight and Height members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Each instance holds one interop Range reference and one WeakWrapper entry in s_Instances.
    /// The constructor is private, so every instance comes from Create, and the table stays in step
    /// with the wrappers that exist.
    /// </summary>
    public class Range : IWrapperObject, Prirevia.Office.Framework.Excel.Range
    {
        // Wrapper instances
        private static WrapperDictionary<Range> s_Instances = new WrapperDictionary<Range>();

        // Underlying COM object
        private Microsoft.Office.Interop.Excel.Range m_obj;

        // Support objects
        private WeakWrapper<Range> m_WeakWrapper;

		 // CELL - Cell size constants
		 private const double CELL_MAX_WIDTH = 255;
		 /// <summary>
		 /// CELL_MAX_HEIGHT, like CELL_MAX_WIDTH above it, is only read in SetRowHeight and
		 /// SetColumnWidth. Estimates above the limit are clamped down to it rather than rejected.
		 /// </summary>
		 private const double CELL_MAX_HEIGHT = 409;
        
        /// <summary>
        /// Returns null for a null COM object. Otherwise it builds a WeakKey from obj and looks it
        /// up in s_Instances, returning any wrapper found there. Only on a miss does it construct a
        /// new wrapper, which registers itself under that key.
        /// </summary>
        public static Range Create(Microsoft.Office.Interop.Excel.Range obj)
        {
            Range returnObject = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                returnObject = s_Instances.Find(key);

                // On a miss the same key object is passed into the constructor, so the entry that
                // gets registered is keyed exactly as this lookup was.
                if (returnObject == null)
                {
                    returnObject = new Range(obj, key);
                }
            }
            return returnObject;
        }

        /// <summary>
        /// Routes a raw interop Range to the typed overload so that it goes through the cache
        /// lookup. An object that is already a Prirevia Range wrapper comes back unchanged through
        /// the as cast. Null, or an object of any other type, yields null.
        /// </summary>
        public static Range Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.Range)
            {
                return Range.Create(obj as Microsoft.Office.Interop.Excel.Range);
            }
            return obj as Range;
        }

        /// <summary>
        /// The wrapper is stored before registration, so by the time Create returns it, the
        /// instance is both usable and findable in s_Instances.
        /// </summary>
        private Range(Microsoft.Office.Interop.Excel.Range obj, WeakKey key)
        {
            m_obj = obj;
            // Binds the WeakWrapper to this instance and to the key from Create. A later Create
            // with a matching key can then find this wrapper instead of building a new one.
            m_WeakWrapper =
                new WeakWrapper<Range>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the wrapper, and removes the entry that the
        /// constructor added. It relies on m_WeakWrapper having been set, which the constructor
        /// always does before registering.
        /// </summary>
        ~Range()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Gives access to the raw interop object. AutoFill, GoalSeek, Copy and the indexer setter
        /// read it from other wrappers so they can pass those ranges back into COM calls.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        public object Activate()
        {
            // The using block disposes the USCultureSwitcher when the block is left, whether the
            // COM call returns or throws, and the result is returned from inside the block. Most
            // members below follow this same pattern.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Activate();}
        }
        public Prirevia.Office.Framework.Excel.Comment AddComment(object Text)
        {
            // Runs without a USCultureSwitcher scope, unlike most methods. The comment object that
            // comes back is passed through Comment.Create before it is returned.
            return Prirevia.Office.Excel.Comment.Create(m_obj.AddComment(Text));
        }
        public object AddIndent
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.AddIndent; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.AddIndent = value; } }
        }
        public object AdvancedFilter(Prirevia.Office.Framework.Excel.XlFilterAction Action, object CriteriaRange, object CopyToRange, object Unique)
        {
            // The enum cast keeps the numeric value, so each framework XlFilterAction member must
            // have the same number as its interop counterpart. Every enum conversion in this class
            // relies on the same rule.
            return m_obj.AdvancedFilter((Microsoft.Office.Interop.Excel.XlFilterAction)Action, CriteriaRange, CopyToRange, Unique);
        }
        public bool AllowEdit
        {
            get { return m_obj.AllowEdit; }
        }
        public Prirevia.Office.Framework.Excel.Application Application
        {
            // Wraps the owning application again on every read through Application.Create; no
            // wrapper is cached in this class.
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }
        public object ApplyNames(object Names, object IgnoreRelativeAbsolute, object UseRowColumnNames, object OmitColumn, object OmitRow, Prirevia.Office.Framework.Excel.XlApplyNamesOrder Order, object AppendLast)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ApplyNames(Names, IgnoreRelativeAbsolute, UseRowColumnNames, OmitColumn, OmitRow, (Microsoft.Office.Interop.Excel.XlApplyNamesOrder)Order, AppendLast); }
        }
        public object ApplyOutlineStyles()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ApplyOutlineStyles();}
        }
        public Prirevia.Office.Framework.Excel.Areas Areas
        {
            // Areas.Create wraps the interop Areas collection. This read opens no culture scope.
            get { return Prirevia.Office.Excel.Areas.Create(m_obj.Areas); }
        }
        public string AutoComplete(string String)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.AutoComplete(String);}
        }
        public object AutoFill(Prirevia.Office.Framework.Excel.Range Destination, Prirevia.Office.Framework.Excel.XlAutoFillType Type)
        {
            // Destination must not be null, because its UnderlyingCOMObject is read. That object
            // is converted with as, so if a wrapper's underlying object is not an interop Range,
            // null is passed to AutoFill.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.AutoFill(Destination.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, (Microsoft.Office.Interop.Excel.XlAutoFillType)Type);}
        }
        public object AutoFilter(object Field, object Criteria1, Prirevia.Office.Framework.Excel.XlAutoFilterOperator Operator, object Criteria2, object VisibleDropDown)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.AutoFilter(Field, Criteria1, (Microsoft.Office.Interop.Excel.XlAutoFilterOperator)Operator, Criteria2, VisibleDropDown);}
        }
        public object AutoFit()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.AutoFit();}
        }
        public object AutoFormat(Prirevia.Office.Framework.Excel.XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border, object Pattern, object Width)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.AutoFormat((Microsoft.Office.Interop.Excel.XlRangeAutoFormat)Format, Number, Font, Alignment, Border, Pattern, Width);}
        }
        public object AutoOutline()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.AutoOutline();}
        }
        public object BorderAround(object LineStyle, Prirevia.Office.Framework.Excel.XlBorderWeight Weight, Prirevia.Office.Framework.Excel.XlColorIndex ColorIndex, object Color)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.BorderAround(LineStyle, (Microsoft.Office.Interop.Excel.XlBorderWeight)Weight, (Microsoft.Office.Interop.Excel.XlColorIndex)ColorIndex, Color);}
        }
        public Prirevia.Office.Framework.Excel.Borders Borders
        {
            get { return Prirevia.Office.Excel.Borders.Create(m_obj.Borders); }
        }
        public object Calculate()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Calculate();}
        }
        public Prirevia.Office.Framework.Excel.Range Cells
        {
            // Goes through Create, so repeated reads reuse the cached wrapper whenever s_Instances
            // still holds one for the returned COM object's key. Columns, Rows, EntireColumn,
            // EntireRow and MergeArea behave the same way.
            get { return Create(m_obj.Cells); }
        }
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);}
        }
        public object Clear()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Clear();}
        }
        public void ClearComments()
        {
            // Forwarded without a culture scope and returns nothing, in line with the void interop
            // method.
            m_obj.ClearComments();
        }
        public object ClearContents()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ClearContents();}
        }
        public object ClearFormats()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ClearFormats();}
        }
        public object ClearNotes()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ClearNotes();}
        }
        public object ClearOutline()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ClearOutline();}
        }
        public int Column
        {
            get { return m_obj.Column; }
        }
        public Prirevia.Office.Framework.Excel.Range ColumnDifferences(object Comparison)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.ColumnDifferences(Comparison));}
        }
        public bool HasColumnWidth
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return !(m_obj.ColumnWidth is System.DBNull); } }
        }
        public double ColumnWidth
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Convert.ToDouble(m_obj.ColumnWidth); } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.ColumnWidth = value; } }
        }
        public Prirevia.Office.Framework.Excel.Range Columns
        {
            get { return Create(m_obj.Columns); }
        }
        public Prirevia.Office.Framework.Excel.Comment Comment
        {
            get { return Prirevia.Office.Excel.Comment.Create(m_obj.Comment); }
        }
        public object Consolidate(object Sources, object Function, object TopRow, object LeftColumn, object CreateLinks)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Consolidate(Sources, Function, TopRow, LeftColumn, CreateLinks);}
        }
        /// <summary>
        /// Only a Prirevia Range wrapper is unwrapped and used as the destination. Any other
        /// argument, including null, a string or a raw interop Range, leads to a call with
        /// Type.Missing, which leaves out the optional destination parameter.
        /// </summary>
        public object Copy(object Destination)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) 
            {
                if (Destination is Range)
                {
                    Range _Destination = Destination as Range;
                    // The UnderlyingCOMObject of the wrapper is passed as an object, and the
                    // interop Copy takes its destination as an object too.
                    return m_obj.Copy(_Destination.UnderlyingCOMObject);
                }
                return m_obj.Copy(Type.Missing);
            }
        }
        public int CopyFromRecordset(object Data, object MaxRows, object MaxColumns)
        {
            return m_obj.CopyFromRecordset(Data, MaxRows, MaxColumns);
        }
        public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);}
        }
        public int Count
        {
            get { return m_obj.Count; }
        }
        public object CreateNames(object Top, object Left, object Bottom, object Right)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.CreateNames(Top, Left, Bottom, Right);}
        }
        public object CreatePublisher(object Edition, Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU)
        {
            return m_obj.CreatePublisher(Edition, (Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, ContainsPICT, ContainsBIFF, ContainsRTF, ContainsVALU);
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
             // Converts the interop XlCreator to the framework enum by value; no culture scope is
             // opened.
             get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }
        public Prirevia.Office.Framework.Excel.Range CurrentArray
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.CurrentArray);}}
        }
        public Prirevia.Office.Framework.Excel.Range CurrentRegion
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.CurrentRegion);}}
        }
        public object Cut(object Destination)
        {
            // Unlike Copy, Destination is forwarded exactly as given. A Prirevia wrapper passed
            // here reaches COM as the wrapper itself, not as its underlying range.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Cut(Destination);}
        }
        public object DataSeries(object Rowcol, Prirevia.Office.Framework.Excel.XlDataSeriesType Type, Prirevia.Office.Framework.Excel.XlDataSeriesDate Date, object Step, object Stop, object Trend)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.DataSeries(Rowcol, (Microsoft.Office.Interop.Excel.XlDataSeriesType)Type, (Microsoft.Office.Interop.Excel.XlDataSeriesDate)Date, Step, Stop, Trend);}
        }
        public object Delete(object Shift)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Delete(Shift);}
        }
        public Prirevia.Office.Framework.Excel.Range Dependents
        {
            get 
            { 
                // Every exception from the COM read is caught, whatever its cause, and turned into
                // null. A null result therefore covers both an empty result and any failure.
                // DirectDependents, DirectPrecedents and Precedents use the same catch-all.
                try 
                { 
                    // The return statement sits inside the using block, so the switcher is
                    // disposed before the caller receives the result. An exception thrown here is
                    // disposed of the same way before the catch runs.
                    using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.Dependents);}
                }
                catch
                {
                    return null;
                } 
            }
        }
        public object DialogBox()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.DialogBox();}
        }
        public Prirevia.Office.Framework.Excel.Range DirectDependents
        {
            get 
            {
                try 
                {
                    using (USCultureSwitcher s = new USCultureSwitcher()) {return Create(m_obj.DirectDependents);}
                }
                catch
                {
                    return null;
                }
            }
        }
        public Prirevia.Office.Framework.Excel.Range DirectPrecedents
        {
            get 
            {
                try 
                {
                    using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.DirectPrecedents);}
                }
                catch
                {
                    return null;
                }
            }
        }
        public void Dirty()
        {
            m_obj.Dirty();
        }
        public object EditionOptions(Prirevia.Office.Framework.Excel.XlEditionType Type, Prirevia.Office.Framework.Excel.XlEditionOptionsOption Option, object Name, object Reference, Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlPictureAppearance ChartSize, object Format)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.EditionOptions((Microsoft.Office.Interop.Excel.XlEditionType)Type, (Microsoft.Office.Interop.Excel.XlEditionOptionsOption)Option, Name, Reference, (Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlPictureAppearance)ChartSize, Format);}
        }
        public Prirevia.Office.Framework.Excel.Range EntireColumn
        {
            get { return Create(m_obj.EntireColumn); }
        }
        public Prirevia.Office.Framework.Excel.Range EntireRow
        {
            get { return Create(m_obj.EntireRow); }
        }
        public Prirevia.Office.Framework.Excel.Errors Errors
        {
            get { return Prirevia.Office.Excel.Errors.Create(m_obj.Errors); }
        }
        public object FillDown()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.FillDown();}
        }
        public object FillLeft()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.FillLeft();}
        }
        public object FillRight()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.FillRight();}
        }
        public object FillUp()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.FillUp();}
        }
        /// <summary>
        /// Seven of the arguments pass through as objects, and only SearchDirection is cast. If the
        /// COM search comes back null, Create returns null, so a null result means no wrapped
        /// match.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder, Prirevia.Office.Framework.Excel.XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.Find(What, After, LookIn, LookAt, SearchOrder, (Microsoft.Office.Interop.Excel.XlSearchDirection)SearchDirection, MatchCase, MatchByte, SearchFormat));}
        }
        /// <summary>
        /// FindNext and FindPrevious wrap their result through Create too, so repeated searches can
        /// hand back a cached wrapper for the same COM range.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range FindNext(object After)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.FindNext(After));}
        }
        public Prirevia.Office.Framework.Excel.Range FindPrevious(object After)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.FindPrevious(After));}
        }
        public Prirevia.Office.Framework.Excel.Font Font
        {
            get {using (USCultureSwitcher s = new USCultureSwitcher()) { return Prirevia.Office.Excel.Font.Create(m_obj.Font);}}
        }
        public Prirevia.Office.Framework.Excel.FormatConditions FormatConditions
        {
            get { return Prirevia.Office.Excel.FormatConditions.Create(m_obj.FormatConditions); }
        }
        public object Formula
        {
            // The getter and setter each open their own culture scope. A read followed by a write
            // therefore runs under two separate switcher instances.
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Formula; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.Formula = value; } }
        }
        public object FormulaArray
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.FormulaArray; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.FormulaArray = value; } }
        }
        public object FormulaHidden
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.FormulaHidden; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.FormulaHidden = value; } }
        }
        public Prirevia.Office.Framework.Excel.XlFormulaLabel FormulaLabel
        {
            get { return (Prirevia.Office.Framework.Excel.XlFormulaLabel)m_obj.FormulaLabel; }
            set { m_obj.FormulaLabel = (Microsoft.Office.Interop.Excel.XlFormulaLabel)value; }
        }
        public object FormulaLocal
        {
            // FormulaLocal and FormulaR1C1Local, unlike Formula and FormulaR1C1, read and write
            // the COM property with no USCultureSwitcher scope.
            get { return m_obj.FormulaLocal; }
            set { m_obj.FormulaLocal = value; }
        }
        public object FormulaR1C1
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.FormulaR1C1; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.FormulaR1C1 = value; } }
        }
        public object FormulaR1C1Local
        {
            get { return m_obj.FormulaR1C1Local; }
            set { m_obj.FormulaR1C1Local = value; }
        }
        public object FunctionWizard()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.FunctionWizard();}
        }
        /// <summary>
        /// Replaced on every GetEnumerator call. An enumerator that was already handed out keeps
        /// iterating its own list, because List enumerators are bound to their list instance.
        /// </summary>
        private List<Range> m_Enumerable;
        /// <summary>
        /// Returns a snapshot. The COM range is walked once, every element is wrapped, and the list
        /// enumerator is returned. Changes to the sheet after the call do not show up, and each
        /// call repeats the full walk.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Range>();
            // A foreach with an explicit element type adds a cast, so an enumerated element that
            // is not an interop Range would throw InvalidCastException.
            foreach (Microsoft.Office.Interop.Excel.Range range in m_obj)
            {
                // Range.Create resolves to the interop-typed overload here, so every cell goes
                // through the s_Instances lookup.
                m_Enumerable.Add(Range.Create(range));
            }
            return m_Enumerable.GetEnumerator();
        }
        public bool GoalSeek(object Goal, Prirevia.Office.Framework.Excel.Range ChangingCell)
        {
            // ChangingCell must not be null. Its UnderlyingCOMObject is converted with as, so a
            // wrapper around something other than an interop Range passes null.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.GoalSeek(Goal, ChangingCell.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range);}
        }
        public object Group(object Start, object End, object By, object Periods)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Group(Start, End, By, Periods);}
        }
        /// <summary>
        /// HasArray and HasFormula return the COM value boxed as an object, not as a bool. Callers
        /// have to unbox or compare it themselves.
        /// </summary>
        public object HasArray
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.HasArray;}
            }
        }
        public object HasFormula
        {
            get {using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.HasFormula;}
            }
        }
        public object Height
        {
            // The value is returned boxed. SetRowHeight unboxes it with a direct double cast, and
            // that cast succeeds only if the boxed value is a double.
            get {using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Height;}
            }
        }
        public object Hidden
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Hidden; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.Hidden = value; } }
        }
        public object HorizontalAlignment
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.HorizontalAlignment; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.HorizontalAlignment = value; } }
        }
        public Prirevia.Office.Framework.Excel.Hyperlinks Hyperlinks
        {
            get { return Prirevia.Office.Excel.Hyperlinks.Create(m_obj.Hyperlinks); }
        }
        public string ID
        {
            // ID is read and written with no culture scope.
            get { return m_obj.ID; }
            set { m_obj.ID = value; }
        }
        public object IndentLevel
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.IndentLevel; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.IndentLevel = value; } }
        }
        public object Insert(object Shift, object CopyOrigin)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Insert(Shift, CopyOrigin);}
        }
        public void InsertIndent(int InsertAmount)
        {
            m_obj.InsertIndent(InsertAmount);
        }
        public Prirevia.Office.Framework.Excel.Interior Interior
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Prirevia.Office.Excel.Interior.Create(m_obj.Interior); } }
        }
        public object Justify()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Justify();}
        }
        public float Left
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return (float)Convert.ToDouble(m_obj.Left); } }
        }
        public int ListHeaderRows
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ListHeaderRows; } }
        }
        public object ListNames()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ListNames();}
        }
        // Retrieve a wrapper around the ListObject property
        // Return null if the object returned is itself null
        public Prirevia.Office.Framework.Excel.ListObject ListObject
        {
            // The null test comes before ListObject.Create, so the factory only ever receives a
            // non-null COM object, and a missing list yields null.
            get { Microsoft.Office.Interop.Excel.ListObject obj = m_obj.ListObject; if (obj != null)
            { return Prirevia.Office.Excel.ListObject.Create(obj); }
                else return null; }
        }
        public Prirevia.Office.Framework.Excel.XlLocationInTable LocationInTable
        {
             // The interop XlLocationInTable is cast by value to the framework enum inside a
             // culture scope.
             get { using (USCultureSwitcher s = new USCultureSwitcher()) { return (Prirevia.Office.Framework.Excel.XlLocationInTable)m_obj.LocationInTable; } }
        }
        public object Locked
        {
             get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Locked; } }
             set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.Locked = value; } }
        }
        public void Merge(object Across)
        {
            // Merge, UnMerge, InsertIndent and Dirty are forwarded with no culture scope and
            // return nothing.
            m_obj.Merge(Across);
        }
        public Prirevia.Office.Framework.Excel.Range MergeArea
        {
            get { return Create(m_obj.MergeArea); }
        }
        public object MergeCells
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.MergeCells; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.MergeCells = value; } }
        }
        public object Name
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Name; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.Name = value; } }
        }
        public object NavigateArrow(object TowardPrecedent, object ArrowNumber, object LinkNumber)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.NavigateArrow(TowardPrecedent, ArrowNumber, LinkNumber);}
        }
        public Prirevia.Office.Framework.Excel.Range Next
        {
            // Next and Previous wrap the neighbouring COM range through Create. Whatever the COM
            // property yields, including null, goes through that factory.
            get {using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.Next);}}
        }
        public string NoteText(object Text, object Start, object Length)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.NoteText(Text, Start, Length);}
        }
        public object NumberFormat
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.NumberFormat; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.NumberFormat = value; } }
        }
        public object NumberFormatLocal
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.NumberFormatLocal; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.NumberFormatLocal = value; } }
        }
        public object Orientation
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Orientation; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.Orientation = value; } }
        }
        public object OutlineLevel
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.OutlineLevel; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.OutlineLevel = value; } }
        }
        public int PageBreak
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.PageBreak; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.PageBreak = value; } }
        }
        public object Parent
        {
             // Returned as the raw COM object with no wrapper Create call, so callers get the
             // interop parent itself.
             get { return m_obj.Parent; }
        }
        public object Parse(object ParseLine, object Destination)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Parse(ParseLine, Destination);}
        }
        public object PasteSpecial(Prirevia.Office.Framework.Excel.XlPasteType Paste, Prirevia.Office.Framework.Excel.XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.PasteSpecial((Microsoft.Office.Interop.Excel.XlPasteType)Paste, (Microsoft.Office.Interop.Excel.XlPasteSpecialOperation)Operation, SkipBlanks, Transpose);}
        }
        public Prirevia.Office.Framework.Excel.Phonetic Phonetic
        {
            get { return Prirevia.Office.Excel.Phonetic.Create(m_obj.Phonetic); }
        }
        public Prirevia.Office.Framework.Excel.Phonetics Phonetics
        {
            get { return Prirevia.Office.Excel.Phonetics.Create(m_obj.Phonetics); }
        }
        public Prirevia.Office.Framework.Excel.PivotCell PivotCell
        {
            get { return Prirevia.Office.Excel.PivotCell.Create(m_obj.PivotCell); }
        }
        public Prirevia.Office.Framework.Excel.PivotField PivotField
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Prirevia.Office.Excel.PivotField.Create(m_obj.PivotField);}}
        }
        public Prirevia.Office.Framework.Excel.PivotItem PivotItem
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Prirevia.Office.Excel.PivotItem.Create(m_obj.PivotItem);}}
        }
        public Prirevia.Office.Framework.Excel.PivotTable PivotTable
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Prirevia.Office.Excel.PivotTable.Create(m_obj.PivotTable);}}
        }
        public Prirevia.Office.Framework.Excel.Range Precedents
        {
            get 
            {
                // Uses the same catch-all as Dependents: any exception becomes a null result.
                try
                {
                    using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.Precedents);}
                }
                catch
                {
                    return null;
                }
            }
        }
        public object PrefixCharacter
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.PrefixCharacter;}}
        }
        public Prirevia.Office.Framework.Excel.Range Previous
        {
            get {using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.Previous);}}
        }
        public object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);}
        }
        public object PrintPreview(object EnableChanges)
        {
            // PrintPreview and Replace forward with no culture scope; Replace hands back the
            // interop bool unchanged.
            return m_obj.PrintPreview(EnableChanges);
        }
        public Prirevia.Office.Framework.Excel.QueryTable QueryTable
        {
            get { return Prirevia.Office.Excel.QueryTable.Create(m_obj.QueryTable); }
        }
        public int ReadingOrder
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ReadingOrder; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.ReadingOrder = value; } }
        }
        public object RemoveSubtotal()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.RemoveSubtotal();}
        }
        public bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase, object MatchByte, object SearchFormat, object ReplaceFormat)
        {
            return m_obj.Replace(What, Replacement, LookAt, SearchOrder, MatchCase, MatchByte, SearchFormat, ReplaceFormat);
        }
        public int Row
        {
            get { return m_obj.Row; }
        }
        public Prirevia.Office.Framework.Excel.Range RowDifferences(object Comparison)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return Create(m_obj.RowDifferences(Comparison));}
        }
        public bool HasRowHeight
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return !(m_obj.RowHeight is System.DBNull); } }
        }
        public double RowHeight
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Convert.ToDouble(m_obj.RowHeight); } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.RowHeight = value; } }
        }
        public Prirevia.Office.Framework.Excel.Range Rows
        {
            get { return Create(m_obj.Rows); }
        }
        public object Run(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            // All thirty arguments are forwarded in order, in a single call and inside one scope.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Run(Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15, Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30);}
        }
        public object Select()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Select();}
        }
        public void SetPhonetic()
        {
            m_obj.SetPhonetic();
        }
        public object Show()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Show();}
        }
        public object ShowDependents(object Remove)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ShowDependents(Remove);}
        }
        public object ShowDetail
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ShowDetail; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.ShowDetail = value; } }
        }
        public object ShowErrors()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ShowErrors();}
        }
        public object ShowPrecedents(object Remove)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ShowPrecedents(Remove);}
        }
        public object ShrinkToFit
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.ShrinkToFit; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.ShrinkToFit = value; } }
        }
        public Prirevia.Office.Framework.Excel.SmartTags SmartTags
        {
            get { return Prirevia.Office.Excel.SmartTags.Create(m_obj.SmartTags); }
        }
        public object Sort(object Key1, Prirevia.Office.Framework.Excel.XlSortOrder Order1, object Key2, object Type, Prirevia.Office.Framework.Excel.XlSortOrder Order2, object Key3, Prirevia.Office.Framework.Excel.XlSortOrder Order3, Prirevia.Office.Framework.Excel.XlYesNoGuess Header, object OrderCustom, object MatchCase, Prirevia.Office.Framework.Excel.XlSortOrientation Orientation, Prirevia.Office.Framework.Excel.XlSortMethod SortMethod, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption1, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption2, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption3)
        {
            // Each Prirevia enum parameter is cast by value to its interop counterpart, and the
            // object parameters pass through untouched, in the order of the forwarded call.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Sort(Key1, (Microsoft.Office.Interop.Excel.XlSortOrder)Order1, Key2, Type, (Microsoft.Office.Interop.Excel.XlSortOrder)Order2, Key3, (Microsoft.Office.Interop.Excel.XlSortOrder)Order3, (Microsoft.Office.Interop.Excel.XlYesNoGuess)Header, OrderCustom, MatchCase, (Microsoft.Office.Interop.Excel.XlSortOrientation)Orientation, (Microsoft.Office.Interop.Excel.XlSortMethod)SortMethod, (Microsoft.Office.Interop.Excel.XlSortDataOption)DataOption1, (Microsoft.Office.Interop.Excel.XlSortDataOption)DataOption2, (Microsoft.Office.Interop.Excel.XlSortDataOption)DataOption3);}
        }
        public object SortSpecial(Prirevia.Office.Framework.Excel.XlSortMethod SortMethod, object Key1, Prirevia.Office.Framework.Excel.XlSortOrder Order1, object Type, object Key2, Prirevia.Office.Framework.Excel.XlSortOrder Order2, object Key3, Prirevia.Office.Framework.Excel.XlSortOrder Order3, Prirevia.Office.Framework.Excel.XlYesNoGuess Header, object OrderCustom, object MatchCase, Prirevia.Office.Framework.Excel.XlSortOrientation Orientation, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption1, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption2, Prirevia.Office.Framework.Excel.XlSortDataOption DataOption3)
        {
            // SortMethod comes first and Type comes before Key2 here, so the argument order
            // differs from Sort. It matches the order used in the forwarded SortSpecial call.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.SortSpecial((Microsoft.Office.Interop.Excel.XlSortMethod)SortMethod, Key1, (Microsoft.Office.Interop.Excel.XlSortOrder)Order1, Type, Key2, (Microsoft.Office.Interop.Excel.XlSortOrder)Order2, Key3, (Microsoft.Office.Interop.Excel.XlSortOrder)Order3, (Microsoft.Office.Interop.Excel.XlYesNoGuess)Header, OrderCustom, MatchCase, (Microsoft.Office.Interop.Excel.XlSortOrientation)Orientation, (Microsoft.Office.Interop.Excel.XlSortDataOption)DataOption1, (Microsoft.Office.Interop.Excel.XlSortDataOption)DataOption2, (Microsoft.Office.Interop.Excel.XlSortDataOption)DataOption3);}
        }
        public Prirevia.Office.Framework.Excel.SoundNote SoundNote
        {
            get { return Prirevia.Office.Excel.SoundNote.Create(m_obj.SoundNote); }
        }
        public void Speak(object SpeakDirection, object SpeakFormulas)
        {
            // Forwarded with no culture scope; both arguments pass through as objects.
            m_obj.Speak(SpeakDirection, SpeakFormulas);
        }
        /// <summary>
        /// DebuggerStepThrough keeps the debugger from stepping into this method. Any exception
        /// from the COM call is swallowed inside the culture scope and null is returned, so callers
        /// see null both for an empty result and for a failure.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public Prirevia.Office.Framework.Excel.Range SpecialCells(Prirevia.Office.Framework.Excel.XlCellType Type, object Value)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { try { return Create(m_obj.SpecialCells((Microsoft.Office.Interop.Excel.XlCellType)Type, Value)); } catch { return null; } }
        }
        public object Style
        {
            // Only the setter opens a culture scope; the getter reads the COM Style directly.
            get { return m_obj.Style; }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.Style = value; }}
        }
        public object SubscribeTo(string Edition, Prirevia.Office.Framework.Excel.XlSubscribeToFormat Format)
        {
             using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.SubscribeTo(Edition, (Microsoft.Office.Interop.Excel.XlSubscribeToFormat)Format);}
        }
        public object Subtotal(int GroupBy, Prirevia.Office.Framework.Excel.XlConsolidationFunction Function, object TotalList, object Replace, object PageBreaks, Prirevia.Office.Framework.Excel.XlSummaryRow SummaryBelowData)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Subtotal(GroupBy, (Microsoft.Office.Interop.Excel.XlConsolidationFunction)Function, TotalList, Replace, PageBreaks, (Microsoft.Office.Interop.Excel.XlSummaryRow)SummaryBelowData);}
        }
        public object Summary
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Summary; } }
        }
        public object Table(object RowInput, object ColumnInput)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Table(RowInput, ColumnInput); }
        }
        public object Text
        {
            // Read-only, and read inside a culture scope. The value is returned boxed as an
            // object.
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Text; } }
        }
        public object TextToColumns(object Destination, Prirevia.Office.Framework.Excel.XlTextParsingType DataType, Prirevia.Office.Framework.Excel.XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.TextToColumns(Destination, (Microsoft.Office.Interop.Excel.XlTextParsingType)DataType, (Microsoft.Office.Interop.Excel.XlTextQualifier)TextQualifier, ConsecutiveDelimiter, Tab, Semicolon, Comma, Space, Other, OtherChar, FieldInfo, DecimalSeparator, ThousandsSeparator, TrailingMinusNumbers);
            }
        }
        public float Top
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return (float)Convert.ToDouble(m_obj.Top); } }
        }
        public void UnMerge()
        {
            m_obj.UnMerge();
        }
        public object Ungroup()
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Ungroup();}
        }
        public object UseStandardHeight
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.UseStandardHeight; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.UseStandardHeight = value; } }
        }
        public object UseStandardWidth
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.UseStandardWidth; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.UseStandardWidth = value; } }
        }
        public Prirevia.Office.Framework.Excel.Validation Validation
        {
            get { return Prirevia.Office.Excel.Validation.Create(m_obj.Validation); }
        }
        public object Value2
        {
            // Both accessors open a culture scope. get_Value opens one as well, but set_Value does
            // not.
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Value2; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.Value2 = value; } }
        }
        public object VerticalAlignment
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.VerticalAlignment; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.VerticalAlignment = value; } }
        }
        public object Width
        {
            // The value is returned boxed. SetColumnWidth unboxes it with a direct double cast, so
            // the boxed value has to be a double there.
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.Width; } }
        }
        public Prirevia.Office.Framework.Excel.Worksheet Worksheet
        {
            // Wraps the owning sheet through Worksheet.Create on every read, with no culture
            // scope.
            get { return Prirevia.Office.Excel.Worksheet.Create(m_obj.Worksheet); }
        }
        public object WrapText
        {
            get { using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.WrapText; } }
            set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj.WrapText = value; } }
        }
        public Prirevia.Office.Framework.Excel.XPath XPath
        {
            get { return Prirevia.Office.Excel.XPath.Create(m_obj.XPath); }
        }
        public object _PasteSpecial(Prirevia.Office.Framework.Excel.XlPasteType Paste, Prirevia.Office.Framework.Excel.XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose)
        {
            // Forwards to the interop _PasteSpecial using the same enum casts as PasteSpecial.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj._PasteSpecial((Microsoft.Office.Interop.Excel.XlPasteType)Paste, (Microsoft.Office.Interop.Excel.XlPasteSpecialOperation)Operation, SkipBlanks, Transpose);}
        }
        public object _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
        {
            // The seven-argument form. PrintOut above also forwards PrToFileName as an eighth
            // argument.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);}
        }
        public string get_Address(object RowAbsolute, object ColumnAbsolute, Prirevia.Office.Framework.Excel.XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            // ReferenceStyle is cast to the interop enum, while RelativeTo and the absolute flags
            // pass through as objects. get_AddressLocal follows the same pattern.
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.get_Address(RowAbsolute, ColumnAbsolute, (Microsoft.Office.Interop.Excel.XlReferenceStyle)ReferenceStyle, External, RelativeTo);}
        }
        public string get_AddressLocal(object RowAbsolute, object ColumnAbsolute, Prirevia.Office.Framework.Excel.XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.get_AddressLocal(RowAbsolute, ColumnAbsolute, (Microsoft.Office.Interop.Excel.XlReferenceStyle)ReferenceStyle, External, RelativeTo);}
        }
        public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
        {
             // The interop Characters object for the given Start and Length is wrapped through
             // Characters.Create inside a culture scope.
             using (USCultureSwitcher s = new USCultureSwitcher()) { return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));}
        }
        public Prirevia.Office.Framework.Excel.Range get_End(Prirevia.Office.Framework.Excel.XlDirection Direction)
        {
            // get_End, get_Offset, get_Range and get_Resize wrap their result through Create and
            // open no culture scope.
            return Create(m_obj.get_End((Microsoft.Office.Interop.Excel.XlDirection)Direction));
        }
        public Prirevia.Office.Framework.Excel.Range get_Offset(object RowOffset, object ColumnOffset)
        {
            return Create(m_obj.get_Offset(RowOffset, ColumnOffset));
        }
        public Prirevia.Office.Framework.Excel.Range get_Range(object Cell1, object Cell2)
        {
            return Create(m_obj.get_Range(Cell1, Cell2));
        }
        public Prirevia.Office.Framework.Excel.Range get_Resize(object RowSize, object ColumnSize)
        {
            return Create(m_obj.get_Resize(RowSize, ColumnSize));
        }
        public object get_Value(object RangeValueDataType)
        {
            using (USCultureSwitcher s = new USCultureSwitcher()) { return m_obj.get_Value(RangeValueDataType);}
        }
        public void set_Value(object RangeValueDataType, object RHS)
        {
            // Writes through the interop set_Value with no culture scope, unlike get_Value.
            m_obj.set_Value(RangeValueDataType, RHS);
        }

        /// <summary>
        /// Sets the column width to a target in points. It estimates the column width units from
        /// the ratio between ColumnWidth and Width in points, writes the estimate, then repeats the
        /// estimate once using the width that results from the first write.
        /// </summary>
        public void SetColumnWidth(double points)
        {
            if (!HasColumnWidth) {ColumnWidth = 10;}
            // ColumnWidth divided by Width gives the width units per point now in effect. For
            // example, with ColumnWidth 10, Width 55 and points 110, the estimate is 110 * 10 / 55
            // = 20.
            double estWidth = points * (ColumnWidth / (double)Width);
            // The estimate is clamped to CELL_MAX_WIDTH. With points 2000 and the same ratio, 2000
            // * 10 / 55 = 363.6, so 255 is written instead. With points 0, 0 is written.
            ColumnWidth = Math.Min(Range.CELL_MAX_WIDTH, estWidth);		
            // The second pass reads the ratio again after the first write. If Width moved out of
            // proportion, the estimate is corrected; if the ratio held (20 units at Width 110),
            // the same 20 is written again.
            estWidth = points * (ColumnWidth / (double)Width);
            ColumnWidth = Math.Min(Range.CELL_MAX_WIDTH, estWidth);
        }

        /// <summary>
        /// The height counterpart of SetColumnWidth. It estimates RowHeight from the ratio between
        /// RowHeight and Height in points, writes it, then refines it once with the ratio read back
        /// after that write.
        /// </summary>
        public void SetRowHeight(double points)
        {
            if (!HasRowHeight){ RowHeight = 10;}
            // For example, with RowHeight 15, Height 15 and points 30, the ratio is 1, so the
            // estimate is 30 * 15 / 15 = 30.
            double estHeight = points * (RowHeight / (double)Height);
            // The estimate is clamped to CELL_MAX_HEIGHT. With points 500 and a ratio of 1, 409 is
            // written instead of 500.
            RowHeight = Math.Min(Range.CELL_MAX_HEIGHT, estHeight);
            estHeight = points * (RowHeight / (double)Height);
            // The second pass repeats the estimate using the height just written. When the ratio
            // stayed at 1, the first value is written again unchanged.
            RowHeight = Math.Min(Range.CELL_MAX_HEIGHT, estHeight);
        }

        /// <summary>
        /// Both accessors open a culture scope. The getter wraps the COM item through Create. The
        /// setter needs a non-null wrapper, because it reads value.UnderlyingCOMObject and assigns
        /// that object to the indexed COM item.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range this[ object RowIndex, Object ColumnIndex ]
    	{
          get { using (USCultureSwitcher s = new USCultureSwitcher()) { return Range.Create(m_obj[RowIndex, ColumnIndex]);} }
          set { using (USCultureSwitcher s = new USCultureSwitcher()) { m_obj[RowIndex, ColumnIndex] = value.UnderlyingCOMObject;} }
    	}
	}
}
