/*
 * Numbers the kinds of path the framework distinguishes, from Base (0) to OutputData (9).
 */
namespace Prirevia.Office.Framework
{
    public enum PathType
    {
        Base = 0,
        Session = 1,
        OIC = 2,
        CSV = 3,
        VBA = 4,
        Log = 5,
        Styles = 6,
        CommitErr = 7,
        Metrics = 8,
        OutputData = 9,
    }
}
