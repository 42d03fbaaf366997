/*
 * Declares a wrapper for a single border line whose Color, ColorIndex, LineStyle and Weight are
 * loosely typed as object.
 */
namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface Border
  {
    Application Application { get; }

    object Color { get; set; }

    object ColorIndex { get; set; }

    XlCreator Creator { get; }

    bool Equals(object x);

    int GetHashCode();

    object LineStyle { get; set; }

    object UnderlyingCOMObject { get; }

    object Weight { get; set; }
  }

  #endregion
}
