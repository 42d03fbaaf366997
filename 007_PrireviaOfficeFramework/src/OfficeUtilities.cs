/*
 * Static Excel helpers reached through Service.Instance.OfficeManager. UnprotectFSRSheets and
 * ProtectFSRSheets work as a pair. The first unprotects every protected sheet in the active
 * workbook and records each name in a shared static list; the second re-protects only the recorded
 * sheets and prunes the list. Both use a password kept in a static field after the first
 * successful fetch. The remaining methods add, fill and remove VBA modules in the active
 * workbook's project, and GetVBAProject shows a message before rethrowing when that project cannot
 * be reached.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework
{
    public class OfficeUtilities
    {
        static List<string> m_UnprotectedSheetNames = new List<string>();
        static string FSR_Sheet_Password = null;
        public static void UnprotectFSRSheets()
        {
            // Proceeds when the host is at least Office2010 or is embedded; only an older host
            // that is not embedded returns early.
            if (!Service.Instance.OfficeManager.IsAppVersionGreaterEqual(Prirevia.Office.Framework.Excel.ExcelVersion.Office2010) && !Service.Instance.OfficeManager.IsApplicationEmbedded())
                return;
            // Null for Word or PowerPoint hosts, so the method does nothing there.
            Excel.Application app = GetExcelApp();
            if (app == null)
                return;
            // The password is fetched once and kept for later calls. A null result ends this call
            // without caching anything, so the next call asks again.
            if (FSR_Sheet_Password == null)
            {
               FSR_Sheet_Password = Service.Instance.CommManager.SharedCredentialManager.GetFSRPassword();
               if (FSR_Sheet_Password == null)
                   return;
            }
            // A sheet that fails to unprotect is logged and skipped, and its name is not recorded,
            // so ProtectFSRSheets leaves it alone.
            foreach (Worksheet sheet in app.ActiveWorkbook.Worksheets)
            {
                if (sheet != null && sheet.ProtectContents)
                {
                    try
                    {
                        sheet.Unprotect(FSR_Sheet_Password);
                        m_UnprotectedSheetNames.Add(sheet.Name);
                    }
                    catch(Exception ex)
                    {
                        Log.LogException(ex);
                    }
                }
            }
        }


        public static void ProtectFSRSheets()
        {
            // Re-protection happens under the same conditions as unprotection.
            if (!Service.Instance.OfficeManager.IsAppVersionGreaterEqual(Prirevia.Office.Framework.Excel.ExcelVersion.Office2010) && !Service.Instance.OfficeManager.IsApplicationEmbedded())
                return;
            Prirevia.Office.Framework.Excel.Application app = GetExcelApp();
            if (app == null || m_UnprotectedSheetNames == null )
                return;

            if (FSR_Sheet_Password == null)
            {
                FSR_Sheet_Password = Service.Instance.CommManager.SharedCredentialManager.GetFSRPassword();
                if (FSR_Sheet_Password == null)
                    return;
            }
            
           List<string> removeList = new List<string>();
           // Names are collected in removeList and dropped after the loop, because removing from
           // m_UnprotectedSheetNames while enumerating it would throw.
           foreach (String sheetName in m_UnprotectedSheetNames)
           {
               if (app.ActiveWorkbook.Worksheets.Contains(sheetName))
               {
                   Prirevia.Office.Framework.Excel.Worksheet currentSheet = app.ActiveWorkbook.Worksheets[sheetName] as Prirevia.Office.Framework.Excel.Worksheet;
                   // A sheet that is already protected again is skipped but keeps its name in the
                   // list. A name leaves the list only after a successful Protect or when the
                   // sheet no longer exists.
                   if( currentSheet != null && !currentSheet.ProtectContents)
                   {
                       try
                       {
                            // Passes the sheet's current Protection.Allow* settings back in, so
                            // the existing permissions carry over to the new protection.
                            currentSheet.Protect(FSR_Sheet_Password, !currentSheet.ProtectDrawingObjects, true, !currentSheet.ProtectScenarios,
                            Type.Missing, currentSheet.Protection.AllowFormattingCells, currentSheet.Protection.AllowFormattingColumns, 
                            currentSheet.Protection.AllowFormattingRows, currentSheet.Protection.AllowInsertingColumns, 
                            currentSheet.Protection.AllowInsertingRows, currentSheet.Protection.AllowInsertingHyperlinks, 
                            currentSheet.Protection.AllowDeletingColumns, currentSheet.Protection.AllowDeletingRows, currentSheet.Protection.AllowSorting, currentSheet.Protection.AllowFiltering, currentSheet.Protection.AllowUsingPivotTables);
                           removeList.Add(sheetName);
                       }
                       catch (Exception ex)
                       {
                           Log.LogException(ex);
                       }
                   }
               }
               else
               {
                   removeList.Add(sheetName);
               }
            }
           foreach (String sheetName in removeList)
           {
               m_UnprotectedSheetNames.Remove(sheetName); 
           }  
        }

        static Prirevia.Office.Framework.Excel.Application GetExcelApp()
        {
            object app = Service.Instance.OfficeManager.Application;
            if (app is Prirevia.Office.Framework.Excel.Application)
            {
                return app as Prirevia.Office.Framework.Excel.Application;
            }
            else
            {
                return null;
            }
        }


        public static Boolean IsMergeCell(Excel.Range range)
        {
            try
            {
                // Any exception, whether from the COM property or from a value Convert.ToBoolean
                // cannot convert, is reported as not merged.
                return Convert.ToBoolean(range.MergeCells);
            }
            catch
            {
                return false;
            }
        }

        public static string AddModule(string method)
        {
            // If the project cannot be reached, this throws after the user sees the enable-VBA
            // message. Otherwise it returns the name the new module was given, which can later be
            // passed to RemoveModule.
            VBComponent newModule = GetVBAProject().VBComponents.Add(vbext_ComponentType.vbext_ct_StdModule);
            newModule.CodeModule.AddFromString(method);

            return newModule.Name;
        }

        public static void AddSub(Worksheet worksheet, string method, string methodName)
        {
            VBProject proj = GetVBAProject();

            // The sheet's own code module is found by its CodeName, not by its tab name.
            string moduleName = worksheet.CodeName;

            // Check if there is a sub called methodName already
            int count = 0;
            try
            {
                // A lookup that throws, including one for a missing procedure, leaves count at 0.
                // That is taken to mean no such sub exists, so the code is added; a sub already
                // present under this name is left unchanged.
                count = proj.VBComponents.Item(moduleName).CodeModule.get_ProcStartLine(methodName, vbext_ProcKind.vbext_pk_Proc);
            }
            catch { }

            if (count == 0)
            {
                proj.VBComponents.Item(moduleName).CodeModule.AddFromString(method);
            }
        }

        public static void RemoveModule(string name)
        {
            VBProject project = GetVBAProject();

            // Only the first component with this exact name is removed; when nothing matches,
            // nothing happens.
            foreach (VBComponent module in project.VBComponents)
            {
                if (module.Name == name)
                {
                    project.VBComponents.Remove(module.UnderlyingCOMObject);
                    return;
                }
            }
        }
        static VBProject GetVBAProject()
        {
            VBProject vbproj;
            // The same catch covers a host that is not Excel (GetExcelApp returns null), no active
            // workbook and a VBProject that cannot be accessed.
            try
            {
                Application app = GetExcelApp();
                vbproj = app.ActiveWorkbook.VBProject;
            }
            catch
            {
                Service.Instance.UIManager.DoMessage(Resource.getMessage(Prirevia.Office.Framework.Resource.SID.ERR_ENABLE_VBA_PROJECT),
                  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Rethrows after the message so that AddModule, AddSub and RemoveModule stop
                // rather than work on a project they do not have.
                throw;
            }

            return vbproj;
        }

        public static bool IsVBAProjectEnabled()
        {
            // Makes the same access check as GetVBAProject, but logs the failure and returns false
            // instead of showing a message or throwing.
            try
            {
                Application excelInstance = GetExcelApp();
                VBProject vbaProj = excelInstance.ActiveWorkbook.VBProject;
                return true;
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }

            return false;
        }
    }
}
