using Prirevia.DALBENOR.WebServices;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.DataSource
{
  public static class ServiceHelper
  {
    /// <summary>
    /// More than one page, or more than one element across all pages, counts as embedded; a single
    /// element is not, and neither is an empty report.
    /// </summary>
    public static bool IsEmbeddedReport(Report report)
    {
      //if this report has more than 1 page, it is an Embedded report
      if (report.Pages.Count > 1)
      {
        return true;
      }

      int totalElements = 0;
      foreach (Page p in report.Pages)
      {
        foreach (BaseReportElement bre in p.AllElements)
        {
          totalElements++;
        }
      }

      //if this report has more than 1 element on the first page
      //it is an Embedded report
      return totalElements > 1;
    }

    public static bool IsSupportedElement(Widget widget)
    {
      // A null widget type is treated as a viewer and accepted.
      if (widget.WidgetType == "viewer" || widget.WidgetType == null)
      {
        return true;
      }
      return false;
    }

  }
}
