using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Globalization;
using CoreExcel = Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;

namespace Prirevia.DALBENOR.Office2K3.OfficeManager.Excel
{
    using Excel = Prirevia.Office.Framework.Excel;

    public abstract class OfficeUtils
    {
        public static CultureInfo EN_US_Culture = new CultureInfo("en-us");
        private static object m_missing = Type.Missing;

        private const string DALBENOR_CELLBASED_MODULE_NAME = "DALBENORCellBased";
        private const string OFFICE_PROFESSIONAL = "11";
        public const double CELL_MAX_WIDTH = 255;
        public const double CELL_MAX_HEIGHT = 409;

        public static object Missing
        {
            get { return m_missing; }
        }


        public enum AbsoluteType
        {
            None,
            Rows,
            Columns
        };



        public static string FixString(string strName)
        {
            string pattern = "^\\d";
            if (Regex.IsMatch(strName, pattern))
            {
                strName = "_" + strName;
            }
            pattern = "\\W";
            strName = System.Text.RegularExpressions.Regex.Replace(strName, pattern, string.Empty);
            return strName;
        }

        public static Excel.Worksheet CreateWorkSheet(Excel.Application app, string ws_name)
        {
            Excel.Worksheet s = null;
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                if (ws_name == string.Empty)
                {
                    return app.Worksheets.Add(m_missing, app.ActiveSheet, m_missing, Excel.XlSheetType.xlWorksheet) as Excel.Worksheet;
                }
                if (ws_name.Length > 31)
                {
                    ws_name = ws_name.Substring(0, 31);
                }
                char[] InvalidChars = new char[] { ':', '\\', '/', '?', '*', '[', ']', '\'' };
                if (ws_name.IndexOfAny(InvalidChars) >= 0)
                {
                    foreach (char c in InvalidChars)
                    {
                        ws_name = ws_name.Replace(c.ToString(), string.Empty);
                    }
                }
                string new_worksheet_name = ws_name;
                try
                {
                    for (int ix = 1; true; ix++)
                    {
                        if (ix > 1)
                        {
                            if ((ws_name.Length + 1) + ix.ToString().Length > 31)
                            {
                                int length = 1 + ix.ToString().Length;
                                new_worksheet_name = ws_name.Substring(0, 31 - length) + " " + ix.ToString();
                            }
                            else
                            {
                                new_worksheet_name = ws_name + " " + ix.ToString();
                            }
                        }
                        object worksheet = app.Worksheets[new_worksheet_name];
                    }
                }
                catch
                {
                }
                if (app.ActiveSheet is Excel.Worksheet)
                {
                    s = app.Worksheets.Add(m_missing, app.ActiveSheet, m_missing, Excel.XlSheetType.xlWorksheet) as Excel.Worksheet;
                }
                else
                {
                    s = app.Worksheets.Add(m_missing, m_missing, m_missing, Excel.XlSheetType.xlWorksheet) as Excel.Worksheet;
                }
                try
                {
                    s.Name = new_worksheet_name;
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            return s;
        }

        public static string GetListSeparator(Excel.Application app)
        {
            string s = ",";
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                s = (string)app.get_International(Excel.XlApplicationInternational.xlListSeparator);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            return s;
        }


        public static void IgnoreRemoteRequests(Excel.Application app, bool status)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                app.IgnoreRemoteRequests = status;
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }



        public static void ActivateWorksheet(Excel.Worksheet wksht)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                wksht.Activate();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }


        public static void AddNamedRange(Excel.Workbook book, string strName, string strRangeAddr)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            Log.LogParam("name", strName);
            Log.LogParam("range", strRangeAddr);
            if (!strRangeAddr.StartsWith("="))
            {
                strRangeAddr = "=" + strRangeAddr;
            }
            strName = FixString(strName);
            object oNull = m_missing;
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                book.Names.Item(strName, oNull, oNull).Delete();
            }
            catch
            {
                // Delibratly don't handle here.
                // Don't log, this one is noisy
            }
            try
            {
                book.Names.Add(strName, strRangeAddr, oNull, oNull, oNull, oNull, oNull, oNull, oNull, oNull, oNull).Visible = true;
            }

            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }

            l.Exit();
        }


        /// <summary>
        /// A copied worksheet takes sheet-level copies of the workbook names on it. Those copies
        /// of report element names (a sheet name, "!" and a name already in usedNames) are
        /// deleted, so each element keeps a single name.
        /// </summary>
        public static void removeCopiedCOCNamedRanges(Excel.Worksheet sheet, Excel.Application app, ArrayList usedNames)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                for (int i = sheet.Names.Count; i >= 1; i--)
                {
                    Excel.Name n = sheet.Names.Item(i, m_missing, m_missing);
                    int pos = n.Name2.LastIndexOf('!');
                    if (pos >= 0 && usedNames.Contains(n.Name2.Substring(pos + 1)))
                    {
                        n.Delete();
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            l.Exit();
        }

        public static void RemoveNamedRange(Excel.Application app, string name)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            Log.LogParam("Remove Range", name);

            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                Excel.Workbook book = app.ActiveWorkbook;
                for (int i = 1; i <= app.ActiveWorkbook.Names.Count; i++)
                {
                    Excel.Name n = app.ActiveWorkbook.Names.Item(i, m_missing, m_missing);
                    if (name == n.Name2)
                    {
                        n.Delete();
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            l.Exit();
        }


        /*
         * Remove duplication copied range name
        */
        public static void removeCopiedDALBENORNamedRanges(Excel.Worksheet worksheet, Excel.Application app, ArrayList namedRangeList)
        {
            // check worksheet
            if (worksheet == null)
            {
                return;
            }
            string sheetName = worksheet.Name;

            // get model items named range and copied named range
            List<BaseReportElement> reportItems = new List<BaseReportElement>();
            // current active report management
            foreach (Report report in UIManager.ReportMgr.ActiveReportList.Values)
            {
                // report pages management
                foreach (Page page in report.Pages)
                {
                    // page element management
                    foreach (BaseReportElement element in page.ImportedElements)
                    {
                        reportItems.Add(element);
                    }
                }
            }

            // model report item and comment also create defined named range
            String matchCopiedRangedPattern = null;
            foreach (BaseReportElement item in reportItems)
            {
                if (item is Chart || item is Prirevia.DALBENOR.Engine.ReportData.Image)
                {
                    continue;
                }

                foreach (String namedRange in namedRangeList)
                {
                    matchCopiedRangedPattern = "'" + sheetName + "'!" + item.Name;
                    // if found matched name and the pattern of named range begin with xxx (xxx is item name)
                    if (namedRange.StartsWith(matchCopiedRangedPattern))
                    {
                        // remove copied named range
                        RemoveNamedRange(app, namedRange);
                    }
                }
            }
        }

        public static Excel.Range GetMultiRangeLocation(object application, string address)
        {
            Excel.Application app = application as Excel.Application;
            string ListSep = GetListSeparator(app);
            char[] Seprater = { ListSep[0] };

            object oMissing = Type.Missing;
            int curPos = 0;
            int curRange = 0;
            Excel.Range dest;
            object[] allRange = new object[30];
            for (int i = 0; i < 30; i++)
            {
                allRange[i] = oMissing;
            }

            // Excel UNION function takes at most 30 arguments
            string curRngStr = address.Substring(0, 255);
            curPos = curRngStr.LastIndexOf(ListSep);

            string addStr = curRngStr.Substring(0, curPos);
            allRange[curRange] = GetLocation(app, addStr);

            while (curPos < address.Length && curRange < 30)
            {
                if (address.Length - 1 > curPos + 255)
                {
                    curRngStr = address.Substring((curPos + 1), 255);
                    addStr = curRngStr.Substring(0, curRngStr.LastIndexOf(ListSep));
                    curPos += curRngStr.LastIndexOf(ListSep) + 1;

                    curRange++;
                    allRange[curRange] = GetLocation(app, addStr);
                }//if
                else
                {
                    curRngStr = address.Substring((curPos + 1), (address.Length - (curPos + 1)));
                    addStr = curRngStr.Substring(0, curRngStr.Length);
                    curRange++;
                    allRange[curRange] = GetLocation(app, addStr);
                    break;
                }
            }

            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                dest = app.Union(allRange[0] as Excel.Range, allRange[1] as Excel.Range, allRange[2], allRange[3], allRange[4], allRange[5],
                                        allRange[6], allRange[7], allRange[8], allRange[9], allRange[10], allRange[11], allRange[12], allRange[13],
                                        allRange[14], allRange[15], allRange[16], allRange[17], allRange[18], allRange[19], allRange[20],
                                        allRange[21], allRange[22], allRange[23], allRange[24], allRange[25], allRange[26], allRange[27],
                                        allRange[28], allRange[29]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            return dest;
        }


        public static Excel.Range GetLocation(object application, string location)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            Excel.Application app = application as Excel.Application;
            Excel.Range rng;

            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                if (location == null || string.Empty == location)
                {
                    rng = app.ActiveCell;
                }
                else
                {
                    Log.LogParam("Location", location);
                    try
                    {
                        // Excel r1c1 API does not support range addressing in the
                        // form of "A1, C12"
                        if (location.Length > 250)
                        {
                            //If string is too long, Excel doesnt like it, Must use the old method
                            string ListSep = GetListSeparator(app);
                            string[] rangeList = location.Split(ListSep[0]);
                            rng = app.get_Range(rangeList[0], m_missing);
                            foreach (string subrange in rangeList)
                            {
                                rng = COCRange.Union(rng, app.get_Range(subrange, m_missing)).ExcelRange;
                            }
                        }
                        else
                        {
                            rng = app.get_Range(location, m_missing);
                        }
                    }
                    catch
                    {
                        try
                        {
                            /*
                             * Some locales like German decide to use ISO 31-0
                             * implementations to create a list seperator that
                             * results something like Thousand divider @ Decimal
                             * size divider for a number NOT a , divider as we
                             * would expect in all other locales.  Since remote
                             * mode requires everything to be in English we are
                             * going to convert back to a ,
                            */
                            if (location.Length > 250)
                            {
                                // If string is too long, Excel doesnt like it, Must use the old method
                                String[] rangeList = location.Split(',');
                                rng = app.get_Range(rangeList[0], m_missing);
                                foreach (string subrange in rangeList)
                                {
                                    rng = COCRange.Union(rng, app.get_Range(subrange, m_missing)).ExcelRange;
                                }
                            }
                            else
                            {
                                String ListSep = GetListSeparator(app);
                                location = location.Replace(ListSep, ",");
                                rng = app.get_Range(location, m_missing);
                            }
                        }
                        catch
                        {

                            // if range fails see if it is a shape
                            System.Collections.ArrayList Shapes = new System.Collections.ArrayList();
                            System.Collections.ArrayList Sheets = new System.Collections.ArrayList();

                            FindShapes(app, location, Shapes, Sheets);

                            if (Shapes.Count > 0)
                            {
                                //  use the shape location
                                Excel.Shape shape = Shapes[0] as Excel.Shape;

                                rng = app.get_Range(shape.TopLeftCell, shape.BottomRightCell);

                            }
                            else
                            {
                                throw new ApplicationException(string.Format("Unable to determine range '{0}'", location.ToString()));
                            }
                        }
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            l.Exit();
            return rng;
        }


        public static string GetOffset(object application, string range)
        {
            Excel.Range rng = GetLocation(application, range);
            rng = rng.Cells[rng.Rows.Count, 1];
            rng = rng.get_Offset(1, m_missing);
            return GetAddress(rng);
        }


        public static string GetOffset(Excel.Range range)
        {
            range = range.Cells[range.Rows.Count, 1];
            range = range.get_Offset(1, m_missing);
            return GetAddress(range);
        }


        public static string GetHorizontalOffset(Excel.Range range)
        {
            range = range.Cells[1, range.Columns.Count];
            range = range.get_Offset(m_missing, 1);
            return GetAddress(range);
        }


        [Obsolete("This method has been moved to the COCRange", true)]
        public static string ReadCell(Excel.Worksheet worksheet, string strCell)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            Log.LogParam("range", strCell);
            Excel.Range rng = worksheet.get_Range(strCell, m_missing);
            string strData = string.Empty;
            if (rng.Value2 != null)
            {
                strData = rng.Value2.ToString();
            }
            l.Exit();

            return strData;
        }


        public static void ApplyStyleRange(Excel.Worksheet worksheet, string strRangeAddress, ref ArrayList aStyles)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            if (aStyles.Count == 0)
            {
                l.Exit();
                return;
            }

            Excel.Range rngOrig = worksheet.get_Range(strRangeAddress, m_missing);


            for (int rg = 0; rg < rngOrig.Rows.Count; rg++)
            {
                for (int cg = 0; cg < rngOrig.Columns.Count; cg++)
                {
                    int iCur;
                    iCur = (rg * rngOrig.Columns.Count + cg) % aStyles.Count;
                    rngOrig.Cells.get_Offset(rg, cg).NumberFormat = aStyles[iCur];
                }
            }

            l.Exit();
        }


        public static Excel.Styles GetStyles(Excel.Application wkbk)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                return wkbk.ActiveWorkbook.Styles;
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            return null;
        }


        public static Excel.Style AddStyle(Excel.Styles styles, string name)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                return styles.Add(name, m_missing);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }


        public static Excel.Style GetStyle(Excel.Styles styles, int index)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                return styles[index];
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            return null;
        }


        public static void Delete(Excel.Style style)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                style.Delete();
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }


        public static string GetName(Excel.Style style)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                return style.Name;
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            return string.Empty;
        }


        public static void HideCols(Excel.Worksheet ws, int intCM, string strB, string strE)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            intCM = Math.Max(intCM, 0);
            Excel.Range whole = ws.get_Range(strB + ":" + strE, m_missing);
            intCM = Math.Min(intCM, whole.Count);
            string strAddr1 = whole.Cells[1, intCM + 1].get_Address(true, true, Excel.XlReferenceStyle.xlA1, null, null);
            Excel.Range part = ws.get_Range(strAddr1 + ":" + strE, m_missing);

            if (whole.Count != intCM)
            {
                if ((bool)part.EntireColumn.Hidden)
                {
                    part.EntireColumn.Hidden = false;
                }
                else
                {
                    part.EntireColumn.Hidden = true;
                }
            }
            l.Exit();
        }


        public static string GetAddress(Excel.Range rngObj)
        {
            return (GetAddress(rngObj, true));
        }


        public static string GetAddress(Excel.Range rngObj, bool includeSheetName)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());

            string addr = string.Empty;
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                if (rngObj != null)
                {
                    addr = rngObj.get_Address(true, true, Excel.XlReferenceStyle.xlA1, null, null);
                    if (includeSheetName && !addr.StartsWith(rngObj.Worksheet.Name))
                    {
                        addr = $"'{rngObj.Worksheet.Name}'!{addr}";
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            l.Exit();

            return addr;
        }


        public static void ExcelAddList(Excel.Range rng, bool boolCol)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            Excel.XlYesNoGuess iState = boolCol ? Excel.XlYesNoGuess.xlYes : Excel.XlYesNoGuess.xlNo;
            rng.Worksheet.ListObjects.Add(Excel.XlListObjectSourceType.xlSrcRange, rng, m_missing, iState, m_missing);
            l.Exit();
        }


        public static bool Intersect(Excel.Range cell, Excel.Range range)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            String sheet1 = cell.Worksheet.Name;
            String sheet2 = range.Worksheet.Name;
            Excel.Application app = range.Application;

            if (sheet1 != sheet2)
            {
                return false;
            }

            bool retVal =  app.Intersect(cell, range, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing,
                m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing,
                m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing, m_missing) != null;
            l.Exit();
            return retVal;
        }


        /// <summary>
        /// Converts a row column coordinate (left most and top most is
        /// row 1 column 1 to Excel's A1 notation.
        /// Example: r:3, c:1 equal A3
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns>Excel A1 notation</returns>
        public static string RCtoA1(int row, int col)
        {
            return RCtoA1(row, col, AbsoluteType.None);
        }


        /*
         * Convet Row/Column to Excel Address
        */
        public static string RCtoA1(int row, int col, AbsoluteType type)
        {
            String address = string.Empty;
            int quotient = 0;
            int remainder = 0;
            String firstChar = string.Empty;
            String secondChar = string.Empty;
            String thirdChar = string.Empty;

            if (col > 702)  // 676 = 26 * 26, because Column "XFD" greate than "ZZ" ...
            {
                int tempCol = col - 26;
                quotient = (int)Math.Ceiling((double)col / 676);
                firstChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(quotient - 2, 1);
                remainder = tempCol % 676;
                if (remainder == 0)
                {
                    secondChar = "Z";
                    thirdChar = "Z";
                }
                else
                {
                    quotient = (int)Math.Ceiling((double)remainder / 26);
                    secondChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(quotient - 1, 1);
                    thirdChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring((remainder - 1) % 26, 1);
                }
            }
            else
            {
                if (col > 26)
                {
                    quotient = (int)Math.Ceiling((double)col / 26);
                    secondChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(quotient - 2, 1);
                }
                thirdChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring((col - 1) % 26, 1);
            }

            switch (type)
            {
                case AbsoluteType.Rows:
                    address = firstChar + secondChar + thirdChar + "$" + row.ToString();
                    break;
                case AbsoluteType.Columns:
                    address = "$" + firstChar + secondChar + thirdChar + row.ToString();
                    break;
                case AbsoluteType.None:
                default:
                    address = firstChar + secondChar + thirdChar + row.ToString();
                    break;
            }

            return address;
        }


        [Obsolete("Please use new DALBENORShape object", true)]
        public static Excel.Range TopLeftCell(Excel.Shape shape)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                return shape.TopLeftCell;
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public static void Select(Excel.ShapeRange shapes)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                shapes.Select(false);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        [Obsolete("Please use new DALBENORShape object", true)]
        public static Excel.Range BottomRightCell(Excel.Shape shape)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                return shape.BottomRightCell;
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }


        public static void FindShapes(object application, string name, ArrayList Shapes, ArrayList Sheets)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            Excel.Application app = application as Excel.Application;
            try
            {
                foreach (Excel.Worksheet wksht in app.Worksheets)
                {
                    for (int j = 1; j <= wksht.Shapes.Count; j++)
                    {
                        Excel.Shape shp = wksht.Shapes.Item(j);
                        if (shp != null && name == shp.AlternativeText)
                        {
                            Shapes.Add(shp);
                            Sheets.Add(wksht);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            l.Exit();
        }


        public static ArrayList FindShapesToSelect(object oSheet, string name)
        {
            ILogEntry l = Log.LogEntry(MethodInfo.GetCurrentMethod());
            Excel.Worksheet sheet = oSheet as Excel.Worksheet;
            ArrayList shapes = new ArrayList();

            try
            {

                for (int j = 1; j <= sheet.Shapes.Count; j++)
                {
                    Excel.Shape shp = sheet.Shapes.Item(j);
                    if (shp != null && name == shp.AlternativeText)
                    {
                        shapes.Add(j);
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            l.Exit();
            return shapes;
        }


        public static Excel.Shape InsertPicture(Excel.Worksheet sheet, string filename)
        {
            object missing = Type.Missing;
            return sheet.Shapes.AddPicture(filename, Office.Framework.Core.MsoTriState.msoFalse, Office.Framework.Core.MsoTriState.msoTrue, -1, -1, -1, -1);
        }

        public static Excel.Range GetRange(Excel.Worksheet wksht, object cell1, object cell2)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;

            Excel.Range range;
            try
            {
                range = wksht.get_Range(cell1, cell2);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            return range;
        }


        public static Excel.Pictures GetPictures(Excel.Worksheet sheet)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                Excel.Shapes shapes = sheet.Shapes;
                sheet.Pictures(m_missing);
                return sheet.Pictures(m_missing) as Excel.Pictures;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }
        public static void SetStyle(Excel.Range range, string style)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                range.Style = style;
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public static void ClearContents(Excel.Range range)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                range.ClearContents();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }


        public static void Clear(Excel.Range range)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                range.Clear();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public static void ClearOutline(Excel.Range range)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                range.ClearOutline();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public static void Select(Excel.Range range)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                range.Select();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public static void SetNumberFormat(Excel.Range range, string numberformat)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                range.NumberFormat = numberformat;
            }

            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }
        public static float Top(Excel.Range range)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                return (float)Convert.ToDouble(range.Top);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public static float Left(Excel.Range range)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                return (float)Convert.ToDouble(range.Left);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public static void SetValue2(Excel.Range range, object obj)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            try
            {
                range.Value2 = obj;
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }

        public static Excel.XlCalculation SetCalc(Excel.Application xl)
        {
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;
            Excel.XlCalculation calcManual = Excel.XlCalculation.xlCalculationManual;
            Excel.XlCalculation oldcalc = xl.Calculation;
            try
            {
                if (oldcalc != calcManual)
                {
                    xl.Calculation = calcManual;
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
            return oldcalc;
        }

        public static void RestoreCalc(Excel.Application xl, Excel.XlCalculation oldcalc)
        {
            Excel.XlCalculation calcManual = Excel.XlCalculation.xlCalculationManual;
            CultureInfo saveCulture = Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = EN_US_Culture;

            try
            {
                if (oldcalc != calcManual)
                {
                    xl.Calculation = oldcalc;
                    xl.Calculate();
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saveCulture;
            }
        }
    }
}
