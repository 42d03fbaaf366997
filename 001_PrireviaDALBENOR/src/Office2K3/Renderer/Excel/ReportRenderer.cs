/*
 * Renders report elements into Excel worksheets, positions them and keeps their cell styling in
 * step with the report definition. RenderReport picks a start cell from the page-break mode.
 * RenderPage lays out header, body and footer through RenderBlock, RenderTable and
 * RenderReference, and GetDrawer supplies the object that draws each element. Drawers call back
 * into SetStyle and SetFormat, which turn style lists and number formats into 1-based codes, then
 * hand code matrices to SetStyleBlock to paint cell rectangles. m_CurrentReport must be set, as
 * RenderReport and RefreshReport do, before any styling or layout call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.ReportData.Style;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Utility.Logging;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    using Excel = Prirevia.Office.Framework.Excel;

    public class ReportRenderer : Prirevia.DALBENOR.Office2K3.AReportRenderer
    {
        /// <summary>
        /// Row and column caps returned by GetMaxRows and GetMaxCols; ExpandRange clamps requested
        /// sizes to them. The smaller pair applies only when the application version is EXCEL10 or
        /// EXCEL11, and every other version gets the larger pair.
        /// </summary>
        private const int MAX_ROWS = 65536 ;
        private const int MAX_ROWS_2K7 = 1000000;
        private const int MAX_COLS = 256;
        private const int MAX_COLS_2K7 = 16000;
        /// <summary>
        /// Excel's number format code for text; it is public so callers can pass it to ApplyFormat
        /// or SetFormat like any other format string.
        /// </summary>
        public const string TEXTFORMAT = "@";
        /// <summary>
        /// Both separator fields start as a comma and are replaced in the constructor with the list
        /// separator OfficeUtils reports for the application, because the multi-area addresses
        /// built in SetStyleBlock, SelectRanges and GetCrosstabAddress are joined with it. The char
        /// array holds only the first character and is used for trimming.
        /// </summary>
        private readonly char[] XLLISTSEPCHAR = new char[] { ',' };
        private readonly string XLLISTSEPARATOR = ",";
        /// <summary>
        /// Application wrapper set from the constructor argument with an as-cast; every address
        /// lookup, style collection and sheet operation goes through it.
        /// </summary>
        protected Prirevia.Office.Framework.Excel.Application m_app;
        /// <summary>
        /// Suffixes appended to a crosstab's name to find the named ranges of its column and row
        /// headers, read by RenderReport(BaseReportElement) and GetCrosstabAddress.
        /// </summary>
        const string COLUMNS = "_Columns";
        const string ROWS = "_Rows";
        /// <summary>
        /// Interned RenderedStyle objects. A style's position plus one is the code drawers put in
        /// style matrices, and SetStyleBlock reads entry code-1. IndexOf matches by
        /// RenderedStyle.Equals. The list is cleared when a refresh runs with format set, so codes
        /// from an earlier pass must not be reused after that.
        /// </summary>
        private System.Collections.ArrayList m_uniStyles = new ArrayList();
        /// <summary>
        /// Interned number-format strings with the same 1-based coding as m_uniStyles, filled by
        /// SetFormat and read by SetStyleBlock in format mode. Strings compare by value, so the
        /// same format always gets the same code.
        /// </summary>
        private System.Collections.ArrayList m_uniFormats = new ArrayList();
        /*
         * mechanism to store all the styles that account team has change by adding the styles 
         * to every report dynamically. So dont store in the
         * activeworkbook.style. store in the dictionary<key activeworkbook, dictionary<key uniquename, list> and that way the user can navigate between excel sheets while refreshing
         */ 
               

        private Dictionary<Excel.Workbook, Dictionary<string, List<COCStyle>>> m_workbookStyles =
            new Dictionary<Excel.Workbook, Dictionary<string, List<COCStyle>>>();

        /// <summary>
        /// Names of workbook styles that already existed and were rewritten from the current
        /// definition during this pass. GenerateExcelStyle checks it so each such style is
        /// rewritten at most once. RefreshReport clears it, and RefreshReportElement clears it only
        /// when no whole-report refresh is running.
        /// </summary>
        private List<string> m_updatedStyles = new List<string>();

        /// <summary>
        /// True only while RefreshReport is processing pages (reset in its finally). It tells
        /// RefreshReportElement not to clear m_updatedStyles between elements of the same pass.
        /// </summary>
        private bool m_refreshingReport;

        public ReportRenderer(Object application)
        {
            m_app = application as Prirevia.Office.Framework.Excel.Application;
            // The separator is read once here and reused for the renderer's lifetime.
            this.XLLISTSEPARATOR = OfficeUtils.GetListSeparator(m_app);
            this.XLLISTSEPCHAR[0] = XLLISTSEPARATOR[0];
        }

        /// <summary>
        /// Paints only the background and the four outer edges of the range from the composite of
        /// the given style names, without creating a named workbook style. Null styles do nothing.
        /// A background equal to DEFAULT_BGND_COLOR leaves the interior as it is. Each edge goes
        /// through ApplyBorderStyle without width comparison, so it overwrites the existing edge
        /// whenever it has a style and a positive width.
        /// </summary>
        public void ApplyBlockStyle(Excel.Range range, string[] styles)
        {
            Application.DoEvents();
            if (styles == null)
                return;

            COCStyle style = new COCStyle();
            style.GenerateCompositeStyle(CurrentReport, styles);

            if (style.BgndColor != DEFAULT_BGND_COLOR)
            range.Interior.Color = style.BgndColor;

            ApplyBorderStyle(range.Borders[Excel.XlBordersIndex.xlEdgeLeft], style.LeftBorder);
            ApplyBorderStyle(range.Borders[Excel.XlBordersIndex.xlEdgeRight], style.RightBorder);
            ApplyBorderStyle(range.Borders[Excel.XlBordersIndex.xlEdgeTop], style.TopBorder);
            ApplyBorderStyle(range.Borders[Excel.XlBordersIndex.xlEdgeBottom], style.BottomBorder);


        }

        /// <summary>
        /// Overwriting form: delegates with compareWidth false, so any non-default, non-none border
        /// with positive width replaces the existing edge.
        /// </summary>
        public void ApplyBorderStyle(Excel.Border border, Prirevia.DALBENOR.Engine.ReportData.Style.Border bordStyle)
        {
            ApplyBorderStyle(border, bordStyle, false);
        }

        /// <summary>
        /// Maps a report border onto an Excel edge. Width decides the weight: above 0 and below 1
        /// is hairline, 1 to 2 thin, above 2 up to 3 medium, above 3 thick. With compareWidth true
        /// the edge can only get stronger: hairline and thick are never written, thin only when the
        /// edge has no thin, medium or thick weight, and medium only when it is neither medium nor
        /// thick. Example: an existing medium edge with width 1.5 and compareWidth true stays
        /// unchanged.
        /// </summary>
        public void ApplyBorderStyle(Excel.Border border, Prirevia.DALBENOR.Engine.ReportData.Style.Border bordStyle, bool compareWidth){
            Application.DoEvents();
            // DEFAULT and NONE leave the edge untouched, so a style without an explicit border
            // never erases one drawn by an earlier call.
            if (bordStyle.style == Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DEFAULT
                || bordStyle.style == Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE)
                return;

            bool bWeightMatch = false;
            int iBorderWeightExist = 0;
            int xlThin = 0;
            int xlThick = 0;
            int xlMedium = 0;

            // Current weight of the edge as an integer. Any failure to read or parse it, including
            // a null Weight, counts as 0. That value matches none of the three Excel weights, so
            // compare mode then writes.
            try{
                iBorderWeightExist = int.Parse(border.Weight.ToString());
            }
            catch{
                iBorderWeightExist = 0;
            }

            try{
                xlThin = (int)Excel.XlBorderWeight.xlThin;
                xlMedium = (int)Excel.XlBorderWeight.xlMedium;
                xlThick = (int)Excel.XlBorderWeight.xlThick;
            }
            catch
            {
                xlThin = 0;
                xlMedium = 0;
                xlThick = 0;
            }
                
            // A width of 0 or less writes nothing at all, so a border whose width has been set to
            // 0 leaves the edge exactly as it is.
            if (bordStyle.width > 0f && bordStyle.style != Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE)
            {
                if (bordStyle.width < 1f)
                {
                    if (!compareWidth)
                    {
                        bWeightMatch = true;
                        border.Weight = Excel.XlBorderWeight.xlHairline;
                    }
                }
                else if (bordStyle.width <= 2f)
                {
                    if (compareWidth)
                    {
                        if (iBorderWeightExist != xlThin
                            && iBorderWeightExist != xlMedium
                            && iBorderWeightExist != xlThick)
                        {
                            bWeightMatch = true;
                            border.Weight = Excel.XlBorderWeight.xlThin;
                        }
                    }
                    else
                    {
                        bWeightMatch = true;
                        border.Weight = Excel.XlBorderWeight.xlThin;
                    }
                }
                else if (bordStyle.width <= 3f)
                {
                    if (compareWidth)
                    {
                        if (iBorderWeightExist != xlMedium
                            && iBorderWeightExist != xlThick)
                        {
                            bWeightMatch = true;
                            border.Weight = Excel.XlBorderWeight.xlMedium;
                        }
                    }
                    else
                    {
                        bWeightMatch = true;
                        border.Weight = Excel.XlBorderWeight.xlMedium;
                    }
                    
                }
                else
                {
                    if (!compareWidth)
                    {
                        bWeightMatch = true;
                        border.Weight = Excel.XlBorderWeight.xlThick;
                    }
                    
                    
                }
            }

            // Line style and colour are written only after a weight was written, so in compare
            // mode a skipped edge keeps its existing look completely.
            if (bWeightMatch)
            {
                // Dashed, dotted and double have direct Excel equivalents; solid and the groove,
                // inset, ridge and outset styles all become a continuous line.
                switch (bordStyle.style)
                {
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED:
                        border.LineStyle = Excel.XlLineStyle.xlDash;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED:
                        border.LineStyle = Excel.XlLineStyle.xlDot;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE:
                        border.LineStyle = Excel.XlLineStyle.xlDouble;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID:
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE:
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET:
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE:
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET:
                        border.LineStyle = Excel.XlLineStyle.xlContinuous;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE:
                        border.LineStyle = Excel.XlLineStyle.xlLineStyleNone;
                        break;
                }
                border.Color = bordStyle.color;

            }

            
        }

        /// <summary>
        /// Writes the number format only when it is neither null nor empty; otherwise the range
        /// keeps its current format. It is static so drawers can call it without the renderer
        /// instance.
        /// </summary>
        public static void ApplyFormat(Excel.Range rng, string numberformat)
        {
            ILogEntry log = Log.LogEntry(System.Reflection.MethodBase.GetCurrentMethod());
            if (string.Empty != numberformat && numberformat != null)
            {
                rng.NumberFormat = numberformat;
            }
            log.Exit();
        }
        ///<summary>
        ///Generates (or reuses) the workbook style for the given element styles and
        ///applies it, together with its borders, to the range.
        ///</summary>
        public void ApplyStyle(Excel.Range rng, string[] styles, string uniquename) 
        {
            // Pumps pending window messages so the host UI stays responsive during long rendering
            // loops; most styling methods here open with the same call.
            Application.DoEvents();
            // Style generation sits outside the try, so its failures, which SetExcelStyle reports
            // and rethrows, reach the caller, while failures while applying are only logged.
            // Passing true for both edge flags makes every edge overwrite rather than compare.
            RenderedStyle style = GenerateExcelStyle(styles, uniquename);
            try
            {
                ApplyRenderedStyle(rng, style, true, true, true);
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
        }
        /// <summary>
        /// This method generates high level style of cells that can be used 
        /// later to counter balance different versions of excel 
        /// </summary>
        /// <param name="styles"></param>
        /// <param name="uniquename"></param>
        /// <returns></returns>
        internal RenderedStyle GenerateExcelStyle(string[] styles, string uniquename) 
        {
            // Style names and values are produced under OfficeUtils.EN_US_Culture; the finally
            // puts the caller's culture back on every exit, including the early returns below.
            CultureInfo initialculture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
            try
            {
                StringBuilder synstylename = new StringBuilder();
                // No style names yields an empty RenderedStyle, which ApplyRenderedStyle treats as
                // nothing to apply.
                if (styles == null || styles.Length == 0)
                {
                    return new RenderedStyle(null, null);
                }

                // The Excel style name is the unique name followed by each style name, joined with
                // underscores: unique name R1 with styles hdr and bold gives R1_hdr_bold. Order
                // matters, so the same names in another order give a different style. ClearStyles
                // later finds all of a report's styles through the R1_ prefix.
                synstylename.Append(uniquename);
                foreach (string st in styles)
                {
                    synstylename.Append("_");
                    synstylename.Append(st);
                }

                String synStyleName = synstylename.ToString();
                // Existing workbook style: the composite is rebuilt from the current report
                // definition. The style is brought up to date once per pass and recorded as this
                // report's version under that name.
                if (m_app.ActiveWorkbook.Styles.Contains(synStyleName))
                {
                    Excel.Style xlStyle = m_app.ActiveWorkbook.Styles[synStyleName];
                    COCStyle styleExist = new COCStyle();
                    styleExist.GenerateCompositeStyle(m_CurrentReport, styles);
                    styleExist.Name = synStyleName;
                    if (!m_updatedStyles.Contains(synStyleName))
                    {
                        SetExcelStyle(styleExist, xlStyle);
                        UpdateAddedStyles(styleExist, uniquename);
                        m_updatedStyles.Add(synStyleName);
                    }
                    return new RenderedStyle(styleExist, xlStyle.Name);
                }
                else
                {
                    // New combination: before adding a workbook style, look among the styles
                    // already added for this unique name in the active workbook. A match by
                    // IsMatchingStyle returns that style's name, so two different name
                    // combinations that look the same share one workbook style.
                    COCStyle styleToCreate = new COCStyle();
                    styleToCreate.GenerateCompositeStyle(m_CurrentReport, styles);
                    styleToCreate.Name = synStyleName;
                    Dictionary<string, List<COCStyle>> addedStyles = GetActiveWorkbookAddedStyles();
                    if (!addedStyles.ContainsKey(uniquename))
                    {
                        addedStyles.Add(uniquename, new List<COCStyle>());
                    }

                    foreach (COCStyle addedStyle in addedStyles[uniquename])
                    {
                        if (styleToCreate.IsMatchingStyle(addedStyle))
                        {
                            return new RenderedStyle(styleToCreate, addedStyle.Name);
                        }
                    }

                    // The entry is recorded before the workbook style is created, so later lookups
                    // in the same workbook can match it.
                    addedStyles[uniquename].Add(styleToCreate);
                    Excel.Style style = m_app.ActiveWorkbook.Styles.Add(synStyleName, Type.Missing);
                    SetExcelStyle(styleToCreate, style);
                    return new RenderedStyle(styleToCreate, style.Name);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = initialculture;
            }
        }

        /// <summary>
        /// Records cstyle in the active workbook's list for uniquename, replacing any entry with
        /// the same Name so the list holds one current definition per style name. The list is
        /// created on first use.
        /// </summary>
        private void UpdateAddedStyles(COCStyle cstyle, string uniquename)
        {

            COCStyle matchingstyle = null;
            List<COCStyle> styleList = new List<COCStyle>();


            Dictionary<string, List<COCStyle>> addedStyles = GetActiveWorkbookAddedStyles();
            if (addedStyles.ContainsKey(uniquename))
            {
                styleList = addedStyles[uniquename];
            }
            else
            {
                addedStyles.Add(uniquename, styleList);
            }

            foreach (COCStyle curStyle in styleList)
            {
                if (curStyle.Name.Equals(cstyle.Name))
                {
                    matchingstyle = curStyle;
                    break;
                }
            }

            if (matchingstyle != null)
            {
                styleList.Remove(matchingstyle);
            }
            styleList.Add(cstyle);

        }
        /// <summary>
        /// Takes a COCStyle and sets the attributes to the excelstyle
        /// </summary>
        /// <param name="style"></param>
        /// <param name="xstyle"></param>
        private void SetExcelStyle(COCStyle style, Excel.Style xstyle)
        {
            try
            {
                // A default background takes the Normal style's interior colour, so a rewritten
                // style drops any fill it had before instead of keeping it.
                if (style.BgndColor != DEFAULT_BGND_COLOR)
                    xstyle.Interior.Color = style.BgndColor;
                else
                    xstyle.Interior.Color = xstyle.Application.ActiveWorkbook.Styles["Normal"].Interior.Color;

                xstyle.Font.Color = style.fontColor;

                // Font size 0 and an empty or null family mean not set and leave the style's
                // current values. Colour, bold, italic, underline and strikethrough are always
                // written.
                if (style.fontSize != 0)
                    xstyle.Font.Size = style.fontSize;

                if (style.fontFamily != "" && style.fontFamily != null)
                    xstyle.Font.Name = style.fontFamily;

                xstyle.Font.Bold = style.isBold;
                xstyle.Font.Italic = style.isItalics;
                xstyle.Font.Underline = style.isUnderline;
                xstyle.Font.Strikethrough = style.isStrikethru;

                // Only the two explicit directions write ReadingOrder; any other value leaves it
                // as it is. Horizontal alignment below falls back to left and vertical alignment
                // to centre for unlisted values.
                switch (style.Direction)
                {
                    case Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.LEFT_TO_RIGHT:
                        xstyle.ReadingOrder = -5003;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.RIGHT_TO_LEFT:
                        xstyle.ReadingOrder = -5004;
                        break;
                    default:
                        break;
                }

                switch (style.HAlignment)
                {
                    case Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.CENTER:
                        xstyle.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.JUSTIFY:
                        xstyle.HorizontalAlignment = Excel.XlHAlign.xlHAlignJustify;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.LEFT:
                        xstyle.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.RIGHT:
                        xstyle.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                        break;
                    default:
                        xstyle.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                        break;
                }

                switch (style.VAligment)
                {
                    case Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.BOTTOM:
                        xstyle.VerticalAlignment = Excel.XlVAlign.xlVAlignBottom;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.MIDDLE:
                        xstyle.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        break;
                    case Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.TOP:
                        xstyle.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        break;
                    default:
                        xstyle.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                        break;
                }
            }
            catch (Exception e)
            {
                // Any failure while setting attributes is logged and shown to the user with the
                // protected-worksheet message, then rethrown to the caller.
                Log.LogException(e);
                string message = Utility.Resource.getMessage("ERR_WORKSHEET_PROTECTED", new string[] { });
                Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(message, MessageBoxButtons.OK, Prirevia.DALBENOR.Engine.Service.OfficeManager.GetIcon(message));
                throw e;

            }
        }

        //Call backs for individual cells to generate high level style and the set the styles on the block

        public void SetStyleBlock(int[,] intStyles, Excel.Range rngOrigin, bool format)
        {
            // No corner cell and no borders: only named styles, or formats when format is true,
            // are applied.
            SetStyleBlock(intStyles, rngOrigin, format, null, false, false, null);
        }

        /// <summary>
        /// Set the style to the cell block using the firstCell we need to optimize the border setting meaning that the 
        /// cell on the left-top corner (pageExpression cell) may be excluded from its surrounding border applying
        /// </summary>
        /// <param name="intStyles"></param>
        /// <param name="rngOrigin"></param>
        /// <param name="format"></param>
        /// <param name="firstCell"></param>
        public void SetStyleBlock(int[,] intStyles, Excel.Range rngOrigin, bool format, bool applyBorder, Excel.Range firstCell)
        {
            // Reorders the arguments into the full overload with border-style mode off.
            SetStyleBlock(intStyles, rngOrigin, format, firstCell, applyBorder, false, null);
        }

        /// <summary>
        /// Paints the rectangles of a code matrix relative to rngOrigin. Matrix.Blocker yields
        /// int[5] items read as code, start column, start row, end column, end row, all zero-based.
        /// Codes 0 and -1 are skipped. A positive code picks entry code-1 from m_uniStyles, from
        /// m_uniFormats when format is true, or from uniBorderStyle when borderStyle is true. Each
        /// rectangle is applied on its own: the loop applies the previous rectangle before
        /// collecting the next, and the last one is applied after the loop.
        /// </summary>
        public void SetStyleBlock(int[,] intStyles, Excel.Range rngOrigin, bool format, Excel.Range firstCell, bool applyBorder, bool borderStyle, ArrayList uniBorderStyle)
        {
            Application.DoEvents();
            // An empty block list returns before any range lookup.
            ArrayList AL = Matrix.Blocker(intStyles);
            if (AL.Count == 0)
                return;
            int[] item = new int[5];
            int style = 0;
            int startr = 0;
            int startc = 0;
            int endr = 0;
            int endc = 0;
            Excel.Range blockrng;
            string strprops = "";
            int tempstyle = 0;
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            bool topBorder = false;
            bool leftBorder = false;
            for (int i = 0; i < AL.Count; i++)
            {
                item = (int[])AL[i];
                style = item[0];
                startr = item[2];
                startc = item[1];
                endr = item[4];
                endc = item[3];


                // tempstyle holds the code of the rectangle collected in strprops, one step behind
                // style.
                if (i == 0)
                    tempstyle = style;

                if (strprops.Length > 0)
                {
                    if (tempstyle != 0)
                    {
                        strprops = strprops.TrimStart(XLLISTSEPCHAR);
                        blockrng = rngOrigin.get_Range(strprops, Type.Missing);
                        if (tempstyle != -1)
                        {
                            if (!format)
                            {
                                RenderedStyle rStyle;
                                if (!borderStyle)
                                {   
                                    rStyle = (RenderedStyle)m_uniStyles[tempstyle - 1];
                                    topBorder = false;
                                    leftBorder = false;
                                    // With a corner cell, a block on the corner's row or column
                                    // gets its top or left edge overwritten. Elsewhere those edges
                                    // use compare mode and can only get stronger.
                                    if (firstCell != null)
                                    {
                                        if (blockrng.Row == firstCell.Row)
                                        {
                                            topBorder = true;
                                        }
                                        if (blockrng.Column == firstCell.Column)
                                        {
                                            leftBorder = true;
                                        }
                                    }

                                }
                                else
                                {
                                    // Border-style mode wraps the border composite without an
                                    // Excel style name, so only borders are drawn, and both the
                                    // top and left edges overwrite.
                                    rStyle = new RenderedStyle( uniBorderStyle[tempstyle -1] as COCStyle, null);
                                    topBorder = true;
                                    leftBorder = true;
                                }

                                   
                                ApplyRenderedStyle(blockrng, rStyle, applyBorder, topBorder, leftBorder);
                            }
                            else
                            {
                                ApplyFormat(blockrng, m_uniFormats[tempstyle - 1] as string);
                            }
                        }
                    }
                    strprops = "";
                    tempstyle = style;
                }
                // Addresses are one-based, so a zero-based item covering rows 0 to 2 in column 1
                // becomes B1:B3, which get_Range reads relative to rngOrigin. The leading
                // separator added here is trimmed before use.
                strprops = strprops + this.XLLISTSEPARATOR + OfficeUtils.RCtoA1(startr + 1, startc + 1) + ":" + OfficeUtils.RCtoA1(endr + 1, endc + 1);
            }
            strprops = strprops.TrimStart(XLLISTSEPCHAR);
            blockrng = rngOrigin.get_Range(strprops, Type.Missing);
            // The last rectangle resets the edge flags here, then makes the same choice as inside
            // the loop.
            topBorder = false;
            leftBorder = false;
            if (tempstyle != -1 && tempstyle != 0)
            {
                if (!format)
                {
                    RenderedStyle rStyle;
                    if (!borderStyle)
                    {
                        rStyle = (RenderedStyle)m_uniStyles[tempstyle - 1];

                        if (firstCell != null)
                        {
                            if (blockrng.Row == firstCell.Row)
                            {
                                topBorder = true;
                            }
                            if (blockrng.Column == firstCell.Column)
                            {
                                leftBorder = true;
                            }
                        }

                    }
                    else
                    {
                        rStyle = new RenderedStyle(uniBorderStyle[tempstyle - 1] as COCStyle, null);
                        topBorder = true;
                        leftBorder = true;
                    }
                    
                    ApplyRenderedStyle(blockrng, rStyle, applyBorder, topBorder, leftBorder);
                }
                else
                {
                    ApplyFormat(blockrng, m_uniFormats[tempstyle - 1] as string);
                }
            }

            log.Exit();
        }

        /// <summary>
        /// Resolves shared edges with GenerateIntBorderStyle, then paints in border-style mode with
        /// borders on. Each code indexes uniBorderStyle, which the caller owns and
        /// GenerateUniqueIntBorderStyle fills.
        /// </summary>
        public void SetBorderStyleBlock(COCStyle[,] borderStyles, Excel.Range rngOrigin, List<Prirevia.DALBENOR.Engine.ReportData.Style.Border> lastRowBorderStyles,
                                    List<Prirevia.DALBENOR.Engine.ReportData.Style.Border> lastColumnBorderStyles, ArrayList uniBorderStyle){


            int[,] intStyles = GenerateIntBorderStyle(borderStyles, lastRowBorderStyles, lastColumnBorderStyles, uniBorderStyle);
            SetStyleBlock(intStyles, rngOrigin, false, null, true, true, uniBorderStyle);

        }

        /// <summary>
        /// Builds a code matrix the same size as borderStyles, walking from the bottom-right cell
        /// to the top-left. Each non-null cell's top border goes to OverrideBorderStyle with its
        /// upper neighbour's bottom border (lastRowBorderStyles for row 0). Its left border goes
        /// with its left neighbour's right border (lastColumnBorderStyles for column 0). Then the
        /// cell is interned. Null cells get code 0.
        /// </summary>
        public int[,] GenerateIntBorderStyle(COCStyle[,] borderStyles, List<Prirevia.DALBENOR.Engine.ReportData.Style.Border> lastRowBorderStyles,
            List<Prirevia.DALBENOR.Engine.ReportData.Style.Border> lastColumnBorderStyles, ArrayList uniBorderStyle)
        {

            int[,] intBorderStyles = new int[borderStyles.GetUpperBound(0) +1, borderStyles.GetUpperBound(1) + 1];
            for (int iRow = borderStyles.GetUpperBound(0); iRow >= 0; iRow--)
            {

                for (int iCol = borderStyles.GetUpperBound(1); iCol >= 0; iCol--)
                {
                    COCStyle style = borderStyles[iRow, iCol];

                    if (style == null)
                    {
                        intBorderStyles[iRow, iCol] = 0;
                        continue;
                    }
                    Prirevia.DALBENOR.Engine.ReportData.Style.Border topBorder = style.TopBorder;
                    OverrideBorderStyle(topBorder, borderStyles, iRow, iCol, lastRowBorderStyles, true);
                    
                    Prirevia.DALBENOR.Engine.ReportData.Style.Border leftBorder = style.LeftBorder;
                    OverrideBorderStyle(leftBorder, borderStyles, iRow, iCol, lastColumnBorderStyles, false);
                    intBorderStyles[iRow, iCol]= GenerateUniqueIntBorderStyle(style, uniBorderStyle);
                }
            }
            return intBorderStyles;
        }

        /// <summary>
        /// Returns 0 for a null style or one without borders. Otherwise it returns the 1-based
        /// position of the first entry with the same borders, appending the style when none
        /// matches. Example: with an empty list the first bordered style is added and gets 1, and a
        /// later one with the same borders also gets 1.
        /// </summary>
        private int GenerateUniqueIntBorderStyle(COCStyle style, ArrayList uniBorderStyle)
        {
            if (style == null)
                return 0;
            
            if (!style.HasBorder())
                return 0;
            
            for (int i = 0; i < uniBorderStyle.Count; i++)
            {
                
                if (style.HasSameBorder(uniBorderStyle[i] as COCStyle))
                {
                    return i + 1;
                }
            }

            uniBorderStyle.Add(style);
            return uniBorderStyle.Count;
        }

/// <summary>
/// Compares a border with the touching edge of its neighbour: with top true the cell above's bottom
/// border, otherwise the cell to the left's right border. Outside the grid the neighbour comes from
/// adjacentBorderList at the column index (top) or the row index (left). A missing or too short
/// list, or a null neighbour cell, changes nothing.
/// </summary>
private void OverrideBorderStyle(Prirevia.DALBENOR.Engine.ReportData.Style.Border border, COCStyle[,] borderStyles, int i, int j, List<Prirevia.DALBENOR.Engine.ReportData.Style.Border> adjacentBorderList , bool top)
{
    // The list index is captured before i or j is stepped back to the neighbour.
    int adjacentIndex = top?j:i;

    if(top){
        i--;
    }else{
        j--;
    }

    Prirevia.DALBENOR.Engine.ReportData.Style.Border adjacentBorder;
    if (i < 0 || j < 0)
    {
        if (adjacentBorderList == null || adjacentIndex >= adjacentBorderList.Count)
            return;
        
        adjacentBorder = adjacentBorderList[adjacentIndex];
    }
    else
    {
        COCStyle adjacentStyle = borderStyles[i, j];
        if (adjacentStyle == null)
            return;
       adjacentBorder = top ? adjacentStyle.BottomBorder : adjacentStyle.RightBorder;
    }

    // A neighbour edge that is NONE or DEFAULT gets width 0, and the border keeps its own width.
    if (adjacentBorder.style == Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE ||
        adjacentBorder.style == Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DEFAULT)
    {
        adjacentBorder.width = 0;
        return;
    }

    
    

    
    // The narrower side gets width 0; on equal widths this border is the one that gets 0. Example:
    // this top width 2 against a bottom width 3 sets the top to 0, and 3 against 2 sets the
    // neighbour's bottom to 0.
    if (border.width > adjacentBorder.width)
    {
        adjacentBorder.width = 0;
        
    }
    else
    {
        border.width = 0;
    }

}

        /// <summary>
        /// Applies the Excel style name when present, then borders when there is a composite and
        /// applyBorder is true. Bottom and right edges always overwrite. Left and top overwrite
        /// only when the flags say the block lies on the corner cell's column or row; otherwise
        /// they use compare mode.
        /// </summary>
        private void ApplyRenderedStyle(Excel.Range block, RenderedStyle st, bool applyBorder, bool topBorder, bool leftBorder)
        {
            Application.DoEvents();
            if (st.excelStyle != null)
                OfficeUtils.SetStyle(block, st.excelStyle);

            if (st.cocStyle != null & applyBorder)
            {
                ApplyBorderStyle(block.Borders[Excel.XlBordersIndex.xlEdgeBottom], st.cocStyle.BottomBorder);
                ApplyBorderStyle(block.Borders[Excel.XlBordersIndex.xlEdgeLeft], st.cocStyle.LeftBorder, !leftBorder);
                ApplyBorderStyle(block.Borders[Excel.XlBordersIndex.xlEdgeRight], st.cocStyle.RightBorder);
                ApplyBorderStyle(block.Borders[Excel.XlBordersIndex.xlEdgeTop], st.cocStyle.TopBorder, !topBorder);
                // Inside lines exist only with more than one column or row. Each uses the wider of
                // the two opposite outer borders, with right or bottom winning a tie.
                if (block.Cells.Columns.Count > 1)
                {
                     if (st.cocStyle.RightBorder.width >= st.cocStyle.LeftBorder.width){
                        ApplyBorderStyle(block.Borders[Excel.XlBordersIndex.xlInsideVertical], st.cocStyle.RightBorder);
                     }else{
                        ApplyBorderStyle(block.Borders[Excel.XlBordersIndex.xlInsideVertical], st.cocStyle.LeftBorder);
                     }
                }
                if (block.Cells.Rows.Count > 1)
                {
                    if (st.cocStyle.BottomBorder.width >= st.cocStyle.TopBorder.width){
                        ApplyBorderStyle(block.Borders[Excel.XlBordersIndex.xlInsideHorizontal], st.cocStyle.BottomBorder);
                    }else{
                        ApplyBorderStyle(block.Borders[Excel.XlBordersIndex.xlInsideHorizontal], st.cocStyle.TopBorder);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the full overload with no element-level styles.
        /// </summary>
        public int SetStyle(Prirevia.DALBENOR.Engine.ReportData.Cell cell, string uniquename)
        {
            return SetStyle(cell, null, uniquename);
        }

        /// <summary>
        /// Combines element, cell and first-value style names into one list and returns its code in
        /// m_uniStyles, or 0 when there are none. The order is element, cell, value: element e,
        /// cell c1 c2 and value v give e c1 c2 v, and the workbook style U_e_c1_c2_v for unique
        /// name U.
        /// </summary>
        public int SetStyle(Prirevia.DALBENOR.Engine.ReportData.Cell cell, string[] elemStyle, string uniquename)
        {
            Application.DoEvents();
            int retint = 0;
            RenderedStyle thisStyle;
            string[] valStyle = null;
            bool bApplyValStyle = true;
            //For start we only need to check the first one.
            if (cell.RawValue != null && cell.RawValue.Length != 0 && bApplyValStyle)
            {
                valStyle = cell.RawValue[0].Style;
            }
            if (cell.Style != null || elemStyle != null || valStyle != null)
            {
                string[] cellStyle = cell.Style;
                int cellStyleLen = cellStyle != null ? cellStyle.GetLength(0) : 0;
                int eleStyleLen = elemStyle != null ? elemStyle.GetLength(0) : 0;
                int valStyleLen = valStyle != null ? valStyle.GetLength(0) : 0;
                if ((cellStyleLen + eleStyleLen + valStyleLen) > 0)
                {
                    string[] allStyles = new string[cellStyleLen + eleStyleLen + valStyleLen];
                    if (valStyle != null)
                        valStyle.CopyTo(allStyles, eleStyleLen + cellStyleLen);
                    if (cellStyle != null)
                        cellStyle.CopyTo(allStyles, eleStyleLen);
                    if (elemStyle != null)
                        elemStyle.CopyTo(allStyles, 0);

                    thisStyle = GenerateExcelStyle(allStyles, uniquename);
                    // IndexOf returns -1 when absent, so the sum is 0 and the style is appended,
                    // its code being the new count.
                    retint = m_uniStyles.IndexOf(thisStyle) + 1;
                    if (retint==0)
                    {
                        m_uniStyles.Add(thisStyle);
                        retint = m_uniStyles.Count;
                    }
                }
            }
            return retint;
        }

        /// <summary>
        /// Interns a format string and returns its 1-based code, or 0 for null. An empty string
        /// still gets a code, but ApplyFormat ignores it. Example: 0.00, #,##0, 0.00 give 1, 2, 1.
        /// </summary>
        public int SetFormat(string format)
        {
            Application.DoEvents();
            int retint = 0;
            if (format != null)
            {
                retint = m_uniFormats.IndexOf(format) + 1;
                if (retint == 0)
                {
                    m_uniFormats.Add(format);
                    retint = m_uniFormats.Count;
                }

            }
            return retint;
        }

        /// <summary>
        /// Same interning for row or column metadata; no styles or an empty array gives 0.
        /// </summary>
        public int SetStyle(RCMetaData md, string uniquename)
        {
            Application.DoEvents();
            int retint = 0;
            if (md.Style != null && md.Style.GetLength(0) != 0)
            {
                RenderedStyle thisStyle = GenerateExcelStyle(md.Style, uniquename);
                retint = m_uniStyles.IndexOf(thisStyle) + 1;
                if (retint == 0)
                {
                    m_uniStyles.Add(thisStyle);
                    retint = m_uniStyles.Count;
                }
            }
            return retint;
        }

        /// <summary>
        /// Returns a clone of the composite style behind a style code, so callers can change it
        /// without touching the interned one. Any failure, such as code 0, an out-of-range code or
        /// no composite, returns a new default COCStyle instead.
        /// </summary>
        public COCStyle GetCOCBorderStyle(int index)
        {

            COCStyle ret = new COCStyle();
            try
            {
                ret = ((RenderedStyle)m_uniStyles[index -1 ]).cocStyle.Clone() as COCStyle;
            }
            catch
            {}

            return ret;
        }

        /// <summary>
        /// Writes one value across the cell's span. The range is widened by ColSpan and then
        /// heightened by RowSpan, and the single value assigned to Value2 fills every cell of the
        /// resized range. The culture is switched for the write and restored in the finally.
        /// </summary>
        public static void RenderCellRepeated(Excel.Range rng, Prirevia.DALBENOR.Engine.ReportData.Cell cell)
        {

            Object missing = Type.Missing;

            CultureInfo initialculture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = OfficeUtils.EN_US_Culture;
                if (cell.ColSpanSpecified)
                    rng = rng.get_Resize(missing, cell.ColSpan);
                if (cell.RowSpanSpecified)
                    rng = rng.get_Resize(cell.RowSpan, missing);
                rng.Value2 = cell.Value;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = initialculture;
            }
        }

        /// <summary>
        /// Delegates the write to OfficeUtils.SetValue2.
        /// </summary>
        public static void RenderCell(Excel.Range rng, Object cell)
        {
            OfficeUtils.SetValue2(rng, cell);
        }

        /// <summary>
        /// Creates a new drawer per call, chosen by element type. Repeater and RepeaterTable share
        /// one drawer class, told apart by the last flag. Rich text picks the extended drawer when
        /// IsExtRichText is set. Any other type throws an ApplicationException with a resource
        /// message. The loading form's cancel check runs before any of this.
        /// </summary>
        public override ADraw GetDrawer(Prirevia.DALBENOR.Engine.ReportData.BaseReportElement elem)
        {
            CUILoadingForm.CheckCanceled();
             switch (elem.Type)
             {
                  case ReportElementType.Crosstab:
                       return new DrawCrosstab(this, m_app, elem);
                  case ReportElementType.TextFrame:
                       return new DrawTextFrame(this, m_app, elem);
                  case ReportElementType.List:
                       return new DrawList(this, m_app, elem);
                  case ReportElementType.Chart:
                       return new DrawChart(this, m_app, elem);
                  case ReportElementType.Image:
                       return new DrawImage(this, m_app, elem);
                  case ReportElementType.Repeater:
                       return new DrawRepeater(this, m_app, elem, false);
                  case ReportElementType.RepeaterTable:
                       return new DrawRepeater(this, m_app, elem, true);
                case ReportElementType.Hyperlink:
                       return new DrawHyperlink(this, m_app, elem);
                case ReportElementType.RTList:
                    return new DrawRTList(this, m_app, elem);
                case ReportElementType.RichText:
                    if (((elem as RichText).IsExtRichText))
                        return new DrawExtRichText(this, m_app, elem);
                    else
                        return new DrawRichText(this, m_app, elem);
                default:
                    throw new ApplicationException(Prirevia.DALBENOR.Utility.Resource.getMessage("ERR_RENDER_INVALID_REPORT_TYPE", new string[] { })); 
             }
        }

        /// <summary>
        /// The version is read on every call rather than cached; GetMaxCols below works the same
        /// way.
        /// </summary>
        public static int GetMaxRows()
        {
            OfficeAppVersion ver = Prirevia.DALBENOR.Engine.Service.OfficeManager.ApplicationVersion;
            if (ver == OfficeAppVersion.EXCEL10 || ver == OfficeAppVersion.EXCEL11)
            {
                return MAX_ROWS;
            }
            return MAX_ROWS_2K7;
        }
        public static int GetMaxCols()
        {
            OfficeAppVersion ver = Prirevia.DALBENOR.Engine.Service.OfficeManager.ApplicationVersion;
            if (ver == OfficeAppVersion.EXCEL10 || ver == OfficeAppVersion.EXCEL11)
            {
                return MAX_COLS;
            }
            return MAX_COLS_2K7;
        }

        /// <summary>
        /// Renders all pages of a report and stores where it ends. The first location depends on
        /// context. A child of a parent using CreateNewArea without an append location starts on a
        /// new sheet named after the parent. An embedded report with a start location starts there.
        /// Otherwise an append location starts one offset below that range. Per page, CreateNewArea
        /// mode opens a new sheet, and InsertPageBreaks mode adds a break where RenderPage ends. A
        /// page failure returns that page's result at once; an exception marks the report failed.
        /// </summary>
        public override IResult RenderReport(Prirevia.DALBENOR.Engine.ReportData.Report mReport, bool first, bool last)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            
            Utility.Logging.Logging.LogMessage("COCLog.log", "RenderReport start> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
            m_CurrentReport = mReport;
            try
            {
                mReport.SetSuccess();

                string pageBreakLocation = String.Empty;
                string bottomLocation = String.Empty;
                string offsetRange = m_CurrentReport.StartLocation;

                // In InsertPageBreaks mode the start location becomes the page location; the
                // branches below can still replace it.
                if (GetPageBreakType() == ReportPageBreakType.InsertPageBreaks)
                {
                    pageBreakLocation = offsetRange;
                }

                if (m_CurrentReport.ParentReport != null &&
                    m_CurrentReport.ParentReport.PageBreakType == ReportPageBreakType.CreateNewArea
                    && m_CurrentReport.AppendLocation == string.Empty)
                {
                    pageBreakLocation = CreateNewArea(
                        m_CurrentReport.ParentReport.Name,
                        string.Empty,
                        0,
                        m_CurrentReport.ParentReport.StartLocation);
                    bottomLocation = pageBreakLocation;
                }
                else if (m_CurrentReport.IsEmbeddedReport && offsetRange != string.Empty)
                {
                    pageBreakLocation = offsetRange;
                    bottomLocation = pageBreakLocation;
                }
                else if (m_CurrentReport.AppendLocation != string.Empty)
                {
                    offsetRange = OfficeUtils.GetOffset(OfficeUtils.GetLocation(m_app,m_CurrentReport.AppendLocation));
                    pageBreakLocation = offsetRange;
                    bottomLocation = pageBreakLocation;
                }

                   

                foreach (Page repPage in mReport.Pages)
                {
                   
                    if (repPage.RenderableElements.Count > 0)
                    {
                        if (GetPageBreakType() == ReportPageBreakType.CreateNewArea)
                        {
                            pageBreakLocation = CreateNewArea(repPage);
                            bottomLocation = pageBreakLocation;
                        }

                        Utility.Logging.Logging.LogMessage("COCLog.log", "Crosstab report " + repPage.ID + " processing starts> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
                        IResult renderResult = RenderPage(mReport, repPage, pageBreakLocation, ref bottomLocation);
                        Utility.Logging.Logging.LogMessage("COCLog.log", "Crosstab report " + repPage.ID + " processing ends> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
                        if (renderResult.ResultCode != ResultCodeEnum.SUCCESS)
                        {
                            return renderResult;
                        }

                        // The offset returned by RenderPage is where the next page starts and
                        // where the page break goes.
                        pageBreakLocation = renderResult.ResultObject as string;

                        if (GetPageBreakType() == ReportPageBreakType.InsertPageBreaks)
                        {
                            Excel.Range loc = null;
                            
                            loc = OfficeUtils.GetLocation(m_app, pageBreakLocation);
                            loc.Worksheet.HPageBreaks.Add(loc);

                        }
                    }
                }
                // Kept on the report so RefreshReport can render new pages below what is already
                // there.
                m_CurrentReport.BottomLocation = pageBreakLocation;

                // for adding the repeater next to the bottom location
                if (m_CurrentReport.StartLocation == string.Empty && m_CurrentReport.ParentReport != null)
                {
                    // The third branch above reads AppendLocation the next time a report carrying
                    // this value is rendered.
                    m_CurrentReport.AppendLocation = bottomLocation;
                }
            }
            catch (Exception e)
            {
                mReport.SetFailure(e.Message);
            }

            UIResult retval = new UIResult();
            retval.SetObject(mReport);
            log.Exit();
            Utility.Logging.Logging.LogMessage("COCLog.log", "RenderReport end> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
            return retval;
        }

        /// <summary>
        /// Renders a layout reference only when the page lists its element as renderable. An
        /// element without a location goes below the origin (originy) when it is a List, Crosstab
        /// or RepeaterTable, and to the right (originx) otherwise. A non-renderable element returns
        /// originx as both next positions, taking no space.
        /// </summary>
        public IResult RenderReference(LayoutReference item, Page pg, string originx, string originy)
        {
            BaseReportElement elem = pg.getElementById(item.ID);
            if (pg.RenderableElements.Contains(elem))
            {
                if (string.IsNullOrEmpty(elem.Location))
                {
                    if (elem is List || elem is Crosstab || elem is RepeaterTable)
                        elem.Location = originy; //multiple references to table or grp may result in overwriting
                    else
                        elem.Location = originx;
                }
                return RenderReport(elem);
            }

            UIResult ret = new UIResult();
            ret.SetObject(new RangePos(originx, originx, false));
            return ret;
        }

        /// <summary>
        /// Lays out a block's contents in flow. currx and curry track the rightmost and lowest
        /// positions reached from origin. After a table reference the next item starts at curry,
        /// below everything so far. After any other reference it starts at that element's nextX, to
        /// its right. Nested blocks and tables start at origin and move every position to their
        /// nextY. The method returns currx and curry.
        /// </summary>
        public IResult RenderBlock(LayoutBlock block, Page pg, string origin)
        {
            UIResult ret = new UIResult();
            string currx = origin;
            string curry = origin;
            string xpos = origin;

            if (block.Contents != null)
            {
                foreach (LayoutItem item in block.Contents)
                {
                    if (item is LayoutReference)
                    {
                        RangePos np = (RangePos)RenderReference(item as LayoutReference, pg, xpos, curry).ResultObject;
                        currx = UpdateXPos(currx, np.nextX);
                        curry = UpdateYPos(curry, np.nextY);

                        if (np.isTable)
                        {
                            xpos = curry;   //subsequent block or reference is nested in the one below if it is a table
                            origin = curry;
                        }
                        else
                        {
                            xpos = np.nextX;    //subsequent block or reference is nested in the one on the right if it is a block or textframe
                            origin = np.nextX;
                        }

                    }
                    else if (item is LayoutBlock)
                    {
                        RangePos np = (RangePos)RenderBlock(item as LayoutBlock, pg, origin).ResultObject;
                        currx = np.nextY;
                        curry = np.nextY;
                        origin = np.nextY;
                    }
                    else if (item is LayoutTable)
                    {
                        RangePos np = (RangePos)RenderTable(item as LayoutTable, pg, origin).ResultObject;
                        currx = np.nextY;
                        curry = np.nextY;
                        origin = np.nextY;
                    }
                }
            }
            ret.SetObject(new RangePos(currx, curry, false));
            return ret;
        }

        /// <summary>
        /// Lays out a grid of blocks row by row. Each row starts at curry, the lowest point reached
        /// so far, and each cell starts at the previous cell's nextX; null cells are skipped.
        /// Example from A1: if the first row's cells end lowest at row 9, UpdateYPos makes curry A9
        /// and the second row starts there.
        /// </summary>
        public IResult RenderTable(LayoutTable tbl, Page pg, string origin)
        {
            string currx = origin;
            string curry = origin;
            string xstartpos = origin;

            for (int ir = 0; ir < tbl.Rows; ir++)
            {
                xstartpos = curry;  //reset x to what it was to start each row
                for (int ic = 0; ic < tbl.Cols; ic++)
                {
                    LayoutBlock block = tbl.getCell(ir, ic);
                    if (block != null)
                    {
                        RangePos np = (RangePos)RenderBlock(block, pg, xstartpos).ResultObject;
                        xstartpos = np.nextX;
                        currx = UpdateXPos(currx, np.nextX);
                        curry = UpdateYPos(curry, np.nextY);
                    }
                }
            }
            UIResult ret = new UIResult();
            ret.SetObject(new RangePos(currx, curry, false));
            return ret;
        }

        /// <summary>
        /// Renders one page starting at OffsetRange and returns where the next content goes. With a
        /// layout page, header, body and footer are handled alike. Blocks and tables start at
        /// nextYPos, references flow to the right of non-table elements, and nextYPos, shared with
        /// the caller by ref, moves down to the lowest point. Without a layout the renderable
        /// elements are stacked, each at the previous element's nextY.
        /// </summary>
        public IResult RenderPage(Report mReport, Page page, string OffsetRange, ref string nextYPos)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            // Screen updating is off while cells are written; the finally turns it back on even
            // when rendering throws.
            try
            {
                // turn screen updates off during rendering
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(false);

                LayoutPage pgLayout = null;
                if (mReport.ReportLayout != null)
                {
                    pgLayout = mReport.ReportLayout.GetLayoutPage(page.ID);
                }

                if (pgLayout != null)
                {
                    // render headers
                    if (pgLayout.Header != null)
                    {
                        foreach (LayoutItem item in pgLayout.Header)
                        {
                            if (item is LayoutBlock)
                            {
                                // Blocks start below everything already rendered and leave
                                // OffsetRange at the new lowest point.
                                OffsetRange = nextYPos;
                                RangePos rp = (RangePos)RenderBlock(item as LayoutBlock, page, OffsetRange).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);
                                OffsetRange = nextYPos;
                            }
                            else if (item is LayoutReference)
                            {
                                // References get OffsetRange as the right-hand origin and nextYPos
                                // as the below origin; RenderReference picks one by element type.
                                RangePos rp = (RangePos)RenderReference(item as LayoutReference, page, OffsetRange, nextYPos).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);

                                if (rp.isTable)
                                {
                                    //next element nests below table/block
                                    OffsetRange = nextYPos;
                                }
                                else
                                {
                                    // upcoming content nests in the same row as another block/tf
                                    OffsetRange = rp.nextX;
                                }
                            }
                            else if (item is LayoutTable)
                            {
                                OffsetRange = nextYPos;
                                RangePos rp = (RangePos)RenderTable(item as LayoutTable, page, OffsetRange).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);
                                OffsetRange = nextYPos;
                            }
                        }
                    }

                    // render body
                    if (pgLayout.Body != null)
                    {
                        // Each section restarts from nextYPos, so a header that ends to the right
                        // of an element does not push the body sideways; the footer below does the
                        // same.
                        OffsetRange = nextYPos;
                        foreach (LayoutItem item in pgLayout.Body)
                        {
                            if (item is LayoutBlock)
                            {
                                OffsetRange = nextYPos;
                                RangePos rp = (RangePos)RenderBlock(item as LayoutBlock, page, OffsetRange).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);
                                OffsetRange = nextYPos;
                            }
                            else if (item is LayoutReference)
                            {
                                RangePos rp = (RangePos)RenderReference(item as LayoutReference, page, OffsetRange, nextYPos).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);

                                if (rp.isTable)
                                {
                                    //next element nests below table
                                    OffsetRange = nextYPos;
                                }
                                else
                                {
                                    // upcoming content nests in the same row as another block/tf
                                    OffsetRange = rp.nextX;
                                }
                            }
                            else if (item is LayoutTable)
                            {
                                OffsetRange = nextYPos;
                                RangePos rp = (RangePos)RenderTable(item as LayoutTable, page, OffsetRange).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);
                                OffsetRange = nextYPos;
                            }
                        }
                    }

                    // render footers
                    if (pgLayout.Footer != null)
                    {
                        OffsetRange = nextYPos;
                        foreach (LayoutItem item in pgLayout.Footer)
                        {
                            if (item is LayoutBlock)
                            {
                                OffsetRange = nextYPos;
                                RangePos rp = (RangePos)RenderBlock(item as LayoutBlock, page, OffsetRange).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);
                                OffsetRange = nextYPos;
                            }
                            else if (item is LayoutReference)
                            {
                                RangePos rp = (RangePos)RenderReference((item as LayoutReference), page, OffsetRange, nextYPos).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);

                                if (rp.isTable)
                                {
                                    //next element nests below table
                                    OffsetRange = nextYPos;
                                }
                                else
                                {
                                    // upcoming content nests in the same row as another block/tf
                                    OffsetRange = rp.nextX;
                                }
                            }
                            else if (item is LayoutTable)
                            {
                                OffsetRange = nextYPos;
                                RangePos rp = (RangePos)RenderTable(item as LayoutTable, page, OffsetRange).ResultObject;
                                nextYPos = UpdateYPos(nextYPos, rp.nextY);
                                OffsetRange = nextYPos;
                            }
                        }

                    }
                }
                else
                {
                    foreach (BaseReportElement elem in page.RenderableElements)
                    {
                        if (OffsetRange != string.Empty)
                        {
                            // In InsertPageBreaks mode an element keeps its stored location when
                            // it has one and is the first instance; otherwise it is placed at the
                            // running offset.
                            if (GetPageBreakType() != ReportPageBreakType.InsertPageBreaks || elem.Location == string.Empty || elem.Instance > 0)
                            {
                                elem.Location = OffsetRange;
                            }
                        }
                        IResult retResult = RenderReport(elem);
                        if (retResult.ResultCode == ResultCodeEnum.SUCCESS)
                        {
                            // A failed element does not move the offset, so the next element takes
                            // its place.
                            OffsetRange = ((RangePos)retResult.ResultObject).nextY;
                        }
                    }
                }
                // Set whether or not single elements succeeded, since RenderReport for an element
                // records failure on the element instead of throwing.
                page.Imported = true;
            }
            finally
            {
                Prirevia.DALBENOR.Engine.Service.OfficeManager.SetScreenUpdating(true);
            }

            UIResult ret = new UIResult();
            ret.SetObject(OffsetRange);
            log.Exit();
            return ret;
        }

        /// <summary>
        /// Draws one element and returns where the next content may go. The element takes the
        /// current report's unique name, and its location is normalised to an address before
        /// drawing. Afterwards the drawer's named range for the element gives nextX from its
        /// horizontal offset and nextY from the offset below it. Any exception is logged and
        /// recorded on the element and the result, and the element stays not imported.
        /// </summary>
        public override Prirevia.DALBENOR.Engine.DataSource.IResult RenderReport(Prirevia.DALBENOR.Engine.ReportData.BaseReportElement elem)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            UIResult retResult = new UIResult();
            try
            {
                elem.SetSuccess();
                
                elem.UniqueName = m_CurrentReport.UniqueName;
                elem.Imported = false;
                elem.Location = OfficeUtils.GetAddress(OfficeUtils.GetLocation(m_app,elem.Location));
                
                GetDrawer(elem).Render();
                
                Excel.Range elemRange = OfficeUtils.GetLocation(m_app, elem.Name);
                RangePos retVal = new RangePos(OfficeUtils.GetHorizontalOffset(elemRange), OfficeUtils.GetOffset(elemRange), false);

                // Lists and repeater tables are marked as tables, so layout puts following content
                // below them. A crosstab takes nextY and nextX from its row and column header
                // ranges when those are shown, instead of from the body range.
                if (elem is List || elem is RepeaterTable)
                {
                    retVal.isTable = true;
                }
                else if (elem is Crosstab)
                {
                    retVal.isTable = true;
                    Crosstab xtab = (Crosstab)elem;
                    if (xtab.ShowRows)
                    {
                        Excel.Range rws = OfficeUtils.GetLocation(m_app, xtab.Name + ROWS);
                        retVal.nextY = OfficeUtils.GetOffset(rws);
                    }
                    if (xtab.ShowCols)
                    {
                        Excel.Range cols = OfficeUtils.GetLocation(m_app, xtab.Name + COLUMNS);
                        retVal.nextX = OfficeUtils.GetHorizontalOffset(cols);
                    }
                }

                elem.Imported = true;
                elem.ShowItem = true;
                retResult.SetObject(retVal);
            }
            catch (Exception e)
            {
                Log.LogException(e);
                elem.SetFailure(e.Message);
                retResult.SetFailure(e.Message);
            }
            log.Exit();
            return retResult;
        }


        /// <summary>
        /// Lets callers mark a whole-report refresh; RefreshReport also sets and clears the backing
        /// field itself.
        /// </summary>
        public bool RefreshingReport
        {
            get { return m_refreshingReport; }
            set { m_refreshingReport = value; }
        }

        /// <summary>
        /// Refreshes an already rendered report. With format, RenderStyles runs and the interned
        /// style codes are cleared so they are rebuilt. Pages already imported are refreshed in
        /// place. New pages with content are rendered at BottomLocation, or on a new sheet in
        /// CreateNewArea mode, and BottomLocation moves below them, with a page break in
        /// InsertPageBreaks mode. The refreshing flag is cleared in the finally, also on the early
        /// return.
        /// </summary>
        public override IResult RefreshReport(Report mReport, bool format)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            m_CurrentReport = mReport;
            try
            {
                mReport.SetSuccess();

                if (format)
                {
                    if(mReport.Styles != null)
                    {
                        IResult styleResult = RenderStyles(mReport.Styles);
                        if(styleResult.ResultCode != ResultCodeEnum.SUCCESS){
                            return styleResult;
                        }
                    }
                    m_uniStyles.Clear();
                }
                // Cleared on every refresh so each pre-existing workbook style is rewritten once
                // from the current definition.
                m_updatedStyles.Clear();
                // first clear any elements that no longer exist.
                ClearReport(mReport, false);
                m_refreshingReport = true;
                // Starts at the stored bottom and is passed by ref to each new page's RenderPage,
                // so new pages stack one below another.
                string nextYPos = m_CurrentReport.BottomLocation;
                foreach (Page repPage in mReport.Pages)
                {
                    if (repPage.Imported)
                    {
                         RefreshPage(repPage, format);
                    }
                    else if(repPage.RenderableElements.Count > 0)
                    {
                        string pageBreakLocation = string.Empty;

                        if(GetPageBreakType() == ReportPageBreakType.CreateNewArea)
                        {
                            pageBreakLocation = CreateNewArea(repPage);
                        }else{
                            pageBreakLocation = m_CurrentReport.BottomLocation;
                        }

                        pageBreakLocation = RenderPage(mReport, repPage, pageBreakLocation, ref nextYPos).ResultObject as string;
                        m_CurrentReport.BottomLocation = pageBreakLocation;
                        if (GetPageBreakType() == ReportPageBreakType.InsertPageBreaks)
                        {
                            Excel.Range pageBreakRng = null;                            
                            pageBreakRng = OfficeUtils.GetLocation(m_app,pageBreakLocation);
                            pageBreakRng.Worksheet.HPageBreaks.Add(pageBreakRng);                          
                        }                        
                    }
                }
            }
            catch (Exception e)
            {
                mReport.SetFailure(e.Message);
            }
            finally
            {
                m_refreshingReport = false;
            }

            UIResult ret = new UIResult();
            ret.SetObject(mReport);
            log.Exit();
            return ret;
        }

        /// <summary>
        /// Hands each imported element of the page to RefreshReport with the same format flag;
        /// elements not yet imported are skipped. Returns the page.
        /// </summary>
        public override IResult RefreshPage(Page repPage, bool format)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            // if there are any fixed elements in the footer, make sure the location is updated on subsequent calls
            foreach (BaseReportElement reportItem in repPage.AllElements)
            {
                if (reportItem.Imported)
                {
                    // for footer elements, we need to make sure we update the location, since the footer may be start on a different row
                    if(reportItem.PageLocation == ElementLocationType.Footer)
                    {
                        string dst = OfficeUtils.GetAddress(OfficeUtils.GetLocation(m_app, reportItem.Name));
                        if (dst != reportItem.Location)
                        {
                            reportItem.Location = dst;
                        }
                    }
                    RefreshReport(reportItem, format);
                }
            }

            UIResult ret = new UIResult();
            ret.SetObject(repPage);
            log.Exit();
            return ret;
        }

        /// <summary>
        /// Redraws one imported element. Remote requests are ignored, and calculation mode is set
        /// through OfficeUtils.SetCalc, for the duration; the finally restores both. A non-imported
        /// element only gets a success result.
        /// </summary>
        public override IResult RefreshReportElement(BaseReportElement elem, bool format)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            UIResult ret = new UIResult();
            // Starts as automatic, so a failure before SetCalc runs restores automatic
            // calculation.
            Excel.XlCalculation oldCalc = Excel.XlCalculation.xlCalculationAutomatic;
            try
            {
                // Outside a whole-report refresh, each element refresh rewrites pre-existing
                // workbook styles again.
                if (!RefreshingReport)
                {
                    m_updatedStyles.Clear();
                }

                // The element is selected first unless it is a chart or image, or the current
                // selection is already a cell range.
                if (!(elem is Chart || elem is Image) && (!(m_app.Selection is Excel.Range))) 
                    SelectReport(elem);

                elem.SetSuccess();
                OfficeUtils.IgnoreRemoteRequests(m_app, true);
                oldCalc = OfficeUtils.SetCalc(m_app);
                if (elem.Imported)
                {
                    if (format)
                    {
                        // With format the interned style codes are cleared before the drawer
                        // refreshes, so codes from earlier passes are not reused.
                        m_uniStyles.Clear();
                    }

                    GetDrawer(elem).Refresh(format);
                }

                ret.SetObject(string.Empty);
            }
            catch (Exception e)
            {
                Log.LogException(e);
                elem.SetFailure(e.Message);
                ret.SetFailure(e.Message);
            }
            finally
            {
                OfficeUtils.RestoreCalc(m_app, oldCalc);
                OfficeUtils.IgnoreRemoteRequests(m_app, false);
            }
            log.Exit();
            return ret;
        }

        /// <summary>
        /// Clears an imported element through its drawer; a non-imported element only gets a
        /// success result. Exceptions are logged and set as failure on both element and result.
        /// </summary>
        public override IResult ClearReport(BaseReportElement elem, bool refreshWillFollow)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            UIResult ret = new UIResult();
            try
            {
                elem.SetSuccess();

                if (elem.Imported)
                {
                    GetDrawer(elem).Clear();
                }
                ret.SetObject(string.Empty);
            }
            catch (Exception e)
            {
                Log.LogException(e);
                elem.SetFailure(e.Message);
                ret.SetFailure(e.Message);
            }
            log.Exit();
            return ret;
        }

        /// <summary>
        /// Removes an imported element through its drawer. ShowItem is set to false afterwards even
        /// when removal failed.
        /// </summary>
        public override IResult RemoveReport(BaseReportElement elem)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            UIResult ret = new UIResult();
            try
            {
                elem.SetSuccess();

                if (elem.Imported)
                {
                    GetDrawer(elem).Remove();
                }
                ret.SetObject(string.Empty);
            }
            catch (Exception e)
            {
                Log.LogException(e);
                elem.SetFailure(e.Message);
                ret.SetFailure(e.Message);
            }

            elem.ShowItem = false;

            log.Exit();
            return ret;
        }

        /// <summary>
        /// Returns a result holding an empty string without reading styles; GenerateExcelStyle
        /// creates workbook styles per cell combination instead.
        /// </summary>
        public override IResult RenderStyles(System.Collections.Hashtable styles)
        {
            UIResult ret = new UIResult();
            ret.SetObject(string.Empty);
            return ret;
        }


        /// <summary>
        /// Deletes this report's workbook styles, found by the unique-name prefix, and forgets the
        /// styles recorded for it in the active workbook. Styles are collected first and deleted in
        /// a second loop, because deleting inside the 1-based index loop would shift the indices of
        /// the remaining styles. Built-in styles are never deleted.
        /// </summary>
        public override void ClearStyles()
        {
            // With an empty unique name the prefix would be a bare underscore, so nothing is
            // deleted.
            if (CurrentReport.UniqueName == string.Empty)
            {
                return;
            }

            ArrayList stylesToDelete = new ArrayList();
            Excel.Styles excelStyles = OfficeUtils.GetStyles(m_app);

            for (int i = 1; i <= excelStyles.Count; i++)
            {
                Excel.Style curStyle = OfficeUtils.GetStyle(excelStyles, i);
                if (OfficeUtils.GetName(curStyle).StartsWith(CurrentReport.UniqueName + "_"))
                {
                    stylesToDelete.Add(curStyle);
                }
            }

            for (int i = 0; i < stylesToDelete.Count; i++)
            {
                Excel.Style st = stylesToDelete[i] as Excel.Style;
                if (st != null)
                {
                    if (!st.BuiltIn)
                    {
                        OfficeUtils.Delete(st);
                    }
                }
            }

            // Remove the collection from the last report to render.
            Dictionary<string, List<COCStyle>> addedStyles = GetActiveWorkbookAddedStyles();
            if (addedStyles.ContainsKey(CurrentReport.UniqueName))
            {
                addedStyles[CurrentReport.UniqueName].Clear();
                addedStyles.Remove(CurrentReport.UniqueName);
            }
        }

        /// <summary>
        /// Returns the active workbook's map from report unique name to added styles, creating and
        /// storing an empty map on first use, so each workbook keeps its own records.
        /// </summary>
        private Dictionary<string, List<COCStyle>> GetActiveWorkbookAddedStyles()
        {
            if (m_workbookStyles.ContainsKey(m_app.ActiveWorkbook))
            {
                return m_workbookStyles[m_app.ActiveWorkbook];
            }

            Dictionary<string, List<COCStyle>> addedStyles = new Dictionary<string, List<COCStyle>>();
            m_workbookStyles.Add(m_app.ActiveWorkbook, addedStyles);
            return addedStyles;

        }
        /// <summary>
        /// Selects every imported element of every page, with extended rich text expanded into its
        /// parts.
        /// </summary>
        public override IResult SelectReport(Report report)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            UIResult retResult = new UIResult();
            ArrayList objectList = new ArrayList();

            foreach (Page rpage in report.Pages)
            {
                foreach (BaseReportElement rptObject in rpage.ImportedElements)
                {
                    addElement(rptObject, objectList);
                }
            }

            SelectRanges(objectList);
            retResult.SetObject(true);
            log.Exit();
            return retResult;
        }

        public override IResult SelectReport(BaseReportElement elem)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            UIResult retResult = new UIResult();
            ArrayList objectList = new ArrayList(1);
            addElement(elem, objectList);
            SelectRanges(objectList);
            retResult.SetObject(true);
            log.Exit();
            return retResult;
        }

        /// <summary>
        /// SelectRanges removes charts and images from the list it receives, so working on a fresh
        /// list also leaves the caller's list untouched.
        /// </summary>
        public override IResult SelectReport(ArrayList objectList)
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            UIResult retResult = new UIResult();

            // create new collection because some items may be expanded
            ArrayList selectionCollection = new ArrayList();
            foreach (BaseReportElement item in objectList)
            {
                addElement(item, selectionCollection);
            }

            SelectRanges(selectionCollection);
            retResult.SetObject(true);
            log.Exit();
            return retResult;
        }

        // add the element into the new list, if it's rich text, we need to
        // expand the RichText element to add all the child element.
        private void addElement(BaseReportElement elem, ArrayList objectList)
        {
            if (elem is RichText && (elem as RichText).IsExtRichText)
            {
                foreach (BaseReportElement subElement in (elem as RichText).GetAllElements())
                {
                    objectList.Add(subElement);
                }
            }
            else
            {
                objectList.Add(elem);
            }
        }

        /// <summary>
        /// Selects the given elements on the sheet. A single chart or image is found by shape name
        /// on the active sheet, then on each sheet in turn. A single crosstab is selected with its
        /// headers, and any other single element by its named range. For several elements, charts
        /// and images are dropped, addresses are grouped per sheet, and only one sheet's group is
        /// selected: the active sheet's if it has any, else the first sheet with entries.
        /// </summary>
        public void SelectRanges(ArrayList objectList)
        {
            if (objectList.Count == 0) return;
            if (objectList.Count == 1)
            {
                BaseReportElement reportObj = objectList[0] as BaseReportElement;
                // reportObj is an instance of either Chart or Image
                if (reportObj is Chart || reportObj is Image)
                {
                    //This fix is to take care of the case :
                    //m_app.ActiveCell.Select(); before this there was a result object sent back choosing a cross tab starts 
                    // at row 120, the select  would get the inital shape names in Active worksheet or the first worksheet & select them even when there is no shape.
                    // say you have Chart with cross table at 120 ,columns at 251 to 270 and ur cross tab exist with  new worksheet . chart is in activeshet
                    // now in this cross tab while cell A120 is selected if you select a column header C120:G120 & D120 unmerges the interface would
                    // re show the cross tab & also select all the  Shapes in the active Worksheet, (as there is no shape in the ActiveWorksheet, it
                    // will begin its select wit the frist worksheet)

                    m_app.ActiveCell.Select();
                    Excel.Worksheet reportWorksheet = m_app.ActiveSheet as Excel.Worksheet;
                   
                    System.Collections.ArrayList shapesTobeSelected = OfficeUtils.FindShapesToSelect(reportWorksheet, reportObj.Name);
                    if (shapesTobeSelected.Count == 0)
                    {
                        foreach (Excel.Worksheet reportSheet in m_app.ActiveWorkbook.Worksheets)
                        {
                            shapesTobeSelected = OfficeUtils.FindShapesToSelect(reportSheet, reportObj.Name);
                            if (shapesTobeSelected.Count > 0)
                            {
                                reportSheet.Activate();
                                reportSheet.Shapes.get_Range(shapesTobeSelected.ToArray()).Select(false);
                                // Only a single shape is scrolled into view; the loop stops at the
                                // first sheet that has matching shapes.
                                if (shapesTobeSelected.Count == 1)
                                {
                                    Excel.Shape shape = reportSheet.Shapes.Item(System.Convert.ToInt32(shapesTobeSelected[0]));
                                    m_app.ActiveWindow.ScrollIntoView(System.Convert.ToInt32(shape.Left), System.Convert.ToInt32(shape.Top), 0, 0, Type.Missing);
                                }
                                {
                                    break;
                                }

                            }
                        }
                    }
                    else
                    {
                        OfficeUtils.Select(reportWorksheet.Shapes.get_Range(shapesTobeSelected.ToArray()));
                        if (shapesTobeSelected.Count == 1)
                        {
                            Excel.Shape shape = reportWorksheet.Shapes.Item(System.Convert.ToInt32(shapesTobeSelected[0]));
                            m_app.ActiveWindow.ScrollIntoView(System.Convert.ToInt32(shape.Left), System.Convert.ToInt32(shape.Top), 0, 0, Type.Missing);
                        }
                    }
                }
                else if (reportObj is Crosstab)
                {
                    // For a Crosstab, select both the Cross tab, and the headers.
                    string selectionAddress = GetCrosstabAddress(reportObj as Crosstab);
                    // Activates the sheet holding the crosstab's named range before selecting the
                    // combined address.
                    OfficeUtils.ActivateWorksheet(OfficeUtils.GetLocation(m_app, reportObj.Name).Worksheet);
                    OfficeUtils.GetLocation(m_app, selectionAddress).Select();
                }
                else
                {
                    Excel.Range reportRange = OfficeUtils.GetLocation(m_app, reportObj.Name);
                    OfficeUtils.ActivateWorksheet(reportRange.Worksheet);
                    reportRange.Select();
                }
            }
            else
            {
                ArrayList removeSelection = new ArrayList();

                foreach (BaseReportElement rpt in objectList)
                {
                    if (rpt is Chart || rpt is Image)
                    {
                        removeSelection.Add(rpt);
                    }
                }
                foreach (BaseReportElement rpt in removeSelection)
                {
                    objectList.Remove(rpt);
                }

                // if it was just charts, return
                if (objectList.Count == 0)
                    return;

                // We need a range for each sheet.
                string[] sheetRanges = new string[m_app.ActiveWorkbook.Sheets.Count];
                // initialize the string array with empty strings
                for (int i = 0; i < sheetRanges.Length; i++)
                {
                    sheetRanges[i] = string.Empty;
                }

                // Build one address range per sheet.
                foreach (BaseReportElement rptObject in objectList)
                {
                    if (rptObject is Crosstab)
                    {
                        Excel.Range tempRng = OfficeUtils.GetLocation(m_app, rptObject.Name);
                        // Addresses are collected by worksheet Index minus one, each followed by a
                        // separator that is stripped before use.
                        sheetRanges[tempRng.Worksheet.Index - 1] += GetCrosstabAddress(rptObject as Crosstab) + XLLISTSEPARATOR;
                    }
                    else
                    {
                        Excel.Range tempRng = OfficeUtils.GetLocation(m_app, rptObject.Name);
                        sheetRanges[tempRng.Worksheet.Index - 1] += OfficeUtils.GetAddress(tempRng) + XLLISTSEPARATOR;
                    }
                }

                Excel.Worksheet tempWorkSheet = m_app.ActiveSheet as Excel.Worksheet;
                string range = sheetRanges[tempWorkSheet.Index - 1];

                // When the active sheet holds none of the elements, the first sheet with any is
                // activated and its group selected.
                if (range == string.Empty)
                {
                    for (int i = 0; i < sheetRanges.Length; i++)
                    {
                        if (sheetRanges[i].Length > 0)
                        {
                            range = sheetRanges[i];
                            range = range.Substring(0, range.Length - 1);

                            // Address strings longer than 250 characters go through
                            // GetMultiRangeLocation instead of a single GetLocation call.
                            if (range.Length > 250)
                            {
                                Excel.Range multirange = OfficeUtils.GetMultiRangeLocation(m_app,range);
                                OfficeUtils.ActivateWorksheet(multirange.Worksheet);
                                multirange.Select();
                                return;
                            }
                            else
                            {
                                Excel.Range selectedRange = OfficeUtils.GetLocation(m_app, range);
                                OfficeUtils.ActivateWorksheet(selectedRange.Worksheet);
                                selectedRange.Select();
                                return;
                            }
                        }
                    }
                    // Since no elements were on any sheet, just return.
                    return;
                }

                // Remove the last XLLISTSEPARATOR.
                range = range.Substring(0, range.Length - 1);
                if (range.Length > 250)
                {
                    Excel.Range multirange = OfficeUtils.GetMultiRangeLocation(m_app, range);
                    OfficeUtils.ActivateWorksheet(multirange.Worksheet);
                    multirange.Select();
                    return;
                }
                Excel.Range rng = OfficeUtils.GetLocation(m_app, range);
                OfficeUtils.ActivateWorksheet(rng.Worksheet);
                rng.Select();
            }
        }

        private string CreateNewArea(Page page)
        {
            return CreateNewArea(m_CurrentReport.Name, page.Name, page.Instance, m_CurrentReport.StartLocation);
        }

        /// <summary>
        /// Creates a sheet named report, space, page, plus -instance when instance is above 0. Over
        /// 31 characters, both parts are cut to 10: QuarterlyRevenueSummary, RegionalBreakdown and
        /// instance 2 give QuarterlyR RegionalBr-2. Returns the start location's address, written
        /// by GetAddress with false, qualified with the quoted name the new sheet actually has.
        /// </summary>
        private string CreateNewArea(string repName, string pageName, int instance, string startLocation)
        {
            string sheetName = string.Empty;

            sheetName = repName + " ";
            sheetName += pageName;
            sheetName += instance > 0 ? "-" + instance.ToString() : string.Empty;

            if (sheetName.Length > 31)
            {
                pageName = pageName.Substring(0, Math.Min(10, pageName.Length));
                repName = repName.Substring(0, Math.Min(10, repName.Length));
                sheetName = repName + " ";
                sheetName += pageName;
                sheetName += instance > 0 ? "-" + instance.ToString() : string.Empty;
            }

            Excel.Worksheet workSheet = OfficeUtils.CreateWorkSheet(m_app,sheetName);
            string retval = OfficeUtils.GetAddress(OfficeUtils.GetLocation(m_app,startLocation), false);
            retval = string.Format("'{0}'!{1}", workSheet.Name, retval);
            return retval;
        }

        /// <summary>
        /// Joins the crosstab body address with its row and column header ranges when they are
        /// shown and on the same sheet, using the list separator; headers on another sheet are left
        /// out.
        /// </summary>
        private string GetCrosstabAddress(Crosstab crosstab)
        {
            Excel.Range crosstabRange = OfficeUtils.GetLocation(m_app, crosstab.Name);
            string newSelectAddress = OfficeUtils.GetAddress(crosstabRange);
            if (crosstab.ShowRows)
            {
                Excel.Range rowsRange = OfficeUtils.GetLocation(m_app, crosstab.Name + ROWS);
                if (rowsRange.Worksheet == crosstabRange.Worksheet)
                {
                    newSelectAddress += XLLISTSEPARATOR + OfficeUtils.GetAddress(rowsRange);
                }
            }

            if (crosstab.ShowCols)
            {
                Excel.Range rowsRange = OfficeUtils.GetLocation(m_app, crosstab.Name + COLUMNS);
                if (rowsRange.Worksheet == crosstabRange.Worksheet)
                {
                    newSelectAddress += XLLISTSEPARATOR + OfficeUtils.GetAddress(rowsRange);
                }
            }
            return newSelectAddress;
        }

        /// <summary>
        /// GetPageBreakType reports None for embedded reports, whatever their own setting.
        /// </summary>
        internal ReportPageBreakType GetPageBreakType()
        {
            if(m_CurrentReport.IsEmbeddedReport)
            {
                return ReportPageBreakType.None;
            }else{
                return m_CurrentReport.PageBreakType;
            }
        }

        /// <summary>
        /// Moves origin down to the candidate's row if the candidate is lower, keeping origin's
        /// column; otherwise origin is returned unchanged. Example: origin B3 and candidate E10
        /// give B10, while candidate E2 gives B3. With an empty origin both row and column are
        /// moved.
        /// </summary>
        internal string UpdateYPos(string origin, string candidate)
        {
            Excel.Range candRange = OfficeUtils.GetLocation(m_app, candidate);
            Excel.Range originRange = OfficeUtils.GetLocation(m_app, origin);
            string retVal = origin;
            if (candRange.Row > originRange.Row)
            {
                int newR = candRange.Row - originRange.Row;
                if (origin == string.Empty)
                {
                    int newC = candRange.Column - originRange.Column;
                    retVal = OfficeUtils.GetAddress(originRange.get_Offset(newR, newC));
                }
                else
                {
                    retVal = OfficeUtils.GetAddress(originRange.get_Offset(newR, Type.Missing));
                }
            }
            return retVal;
        }

        /// <summary>
        /// Moves origin right to the candidate's column if the candidate is further right, keeping
        /// origin's row. Example: origin B3 and candidate E10 give E3.
        /// </summary>
        internal string UpdateXPos(string origin, string candidate)
        {
            Excel.Range candRange = OfficeUtils.GetLocation(m_app, candidate);
            Excel.Range originRange = OfficeUtils.GetLocation(m_app, origin);
            string retVal = origin;
            if (candRange.Column > originRange.Column)
            {
                int newC = candRange.Column - originRange.Column;
                retVal = OfficeUtils.GetAddress(originRange.get_Offset(Type.Missing, newC));
            }
            return retVal;
        }

        /// <summary>
        /// Returns the top-left address of a per-report hidden sheet named unique name plus name,
        /// cut to 31 characters. An existing sheet gives its A1. Otherwise a new sheet is added,
        /// named and set very hidden, and the address comes from GetLocation with an empty string
        /// right after the add. Either way the sheet is activated before returning.
        /// </summary>
        internal string GetHiddenPos(string name)
        {
            Excel.Worksheet ws;
            string retVal;
            string lookupName = CurrentReport.UniqueName + name;
            int newLength = Math.Min(lookupName.Length, 31);
            lookupName = lookupName.Substring(0, newLength);

            if (m_app.Sheets.Contains(lookupName))
            {
                ws = m_app.Sheets[lookupName] as Excel.Worksheet;
                retVal = OfficeUtils.GetAddress(ws.get_Range("A1", Type.Missing));
            }
            else
            {
                ws = m_app.ActiveWorkbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing) as Excel.Worksheet;
                ws.Name = lookupName;
                retVal = OfficeUtils.GetAddress(OfficeUtils.GetLocation(m_app,string.Empty));
                ws.Visible = Excel.XlSheetVisibility.xlSheetVeryHidden;
            }
            ws.Activate();
            return retVal;
        }

        /// <summary>
        /// Resizes a range's height in place on the sheet and returns its top-left cell. Requested
        /// sizes are clamped to GetMaxRows and GetMaxCols; when both are 0 or less nothing changes.
        /// Growing inserts cells below the old range, as wide as the old range, shifting content
        /// down. Shrinking deletes the bottom rows, shifting up. Columns are neither inserted nor
        /// deleted.
        /// </summary>
        internal Excel.Range ExpandRange(Excel.Range oldRange, int rows, int cols)
        {
            // this function should only compare old and new numbers and delete or add elements, the location
            // should be fixed by invoking function

            // check for number limits
            int maxCols = GetMaxCols();
            int maxRows = GetMaxRows();
            if (cols > maxCols)
            {
                cols = maxCols;
            }

            if (rows > maxRows)
            {
                rows = maxRows;
            }

            Excel.Range retRange = oldRange.Cells[1, 1];
            if (rows <= 0 && cols <= 0)
            {
                return retRange;
            }

            string oldLocation = OfficeUtils.GetAddress(retRange);
            retRange = retRange.get_Resize(rows, cols);

            // see if new range is larger in given dimension
            if (oldRange.Rows.Count < rows)
            {
                // Example: a 5×3 range grown to 8 rows inserts a 3×3 block at the range's sixth
                // row.
                int c = oldRange.Columns.Count;
                int r = Math.Max(rows - oldRange.Rows.Count, 1);
                retRange.Cells[oldRange.Rows.Count + 1, 1].get_Resize(r, c).Insert(Excel.XlDirection.xlDown, Type.Missing);
            }
            else if (oldRange.Rows.Count > rows)
            {
                // Example: a 5×3 range shrunk to 2 rows deletes its rows 3 to 5.
                int c = oldRange.Columns.Count;
                int r = Math.Max(oldRange.Rows.Count - rows, 1);
                oldRange.Cells[oldRange.Rows.Count - r + 1, 1].get_Resize(r, c).Delete(Excel.XlDirection.xlUp);
            }

            // Looked up again by the address saved before the insert or delete, so the returned
            // cell is the original top-left position.
            return OfficeUtils.GetLocation(m_app,oldLocation);
        }
    }
}
