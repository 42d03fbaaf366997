/*
 * One task pane; only its visibility can be changed.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TaskPane
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        bool Visible { get; set; }
    }
}
