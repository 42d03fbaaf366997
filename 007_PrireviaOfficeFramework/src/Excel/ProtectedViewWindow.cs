/*
 * Declares a window that shows a Workbook in protected view, with its caption, source name and
 * path, visibility and window state. Unlike most interfaces here, it declares no
 * UnderlyingCOMObject, Creator or Equals.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface ProtectedViewWindow
    {
        string Caption { get; set; }
        bool EnableResize { get; set; }
        string SourceName { get; }
        string SourcePath { get; }
        bool Visible { get; set; }
        Workbook Workbook { get; }
        XlProtectedViewWindowState WindowState { get; set; }
        void Activate();
        void Close();
        void Edit(object WriteResPassword, object UpdateLinks);
    }
}
