/*
 * Declares a wrapper for auto-recover settings: an on/off flag, a path string and an int Time, all
 * readable and settable.
 */
namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface AutoRecover
  {
    Application Application { get; }

    XlCreator Creator { get; }

    bool Enabled { get; set; }

    bool Equals(object x);

    int GetHashCode();

    string Path { get; set; }

    int Time { get; set; }

    object UnderlyingCOMObject { get; }
  }

  #endregion
} // namespace Prirevia.Office.Framework.Excel
