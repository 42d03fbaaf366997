/*
 * Declares a wrapper for an axis title with text, font, fill, interior and border formatting. Left
 * and Top are settable while Name is read-only, and get_Characters reads a span of the text by
 * object Start and Length.
 */
namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface AxisTitle
  {
    Application Application { get; }

    object AutoScaleFont { get; set; }

    Border Border { get; }

    string Caption { get; set; }

    XlCreator Creator { get; }

    object Delete();

    bool Equals(object x);

    ChartFillFormat Fill { get; }

    Font Font { get; }

    Characters get_Characters(object Start, object Length);

    int GetHashCode();

    object HorizontalAlignment { get; set; }

    Interior Interior { get; }

    double Left { get; set; }

    string Name { get; }

    object Orientation { get; set; }

    int ReadingOrder { get; set; }

    object Select();

    bool Shadow { get; set; }

    string Text { get; set; }

    double Top { get; set; }

    object UnderlyingCOMObject { get; }

    object VerticalAlignment { get; set; }
  }

  #endregion
}
