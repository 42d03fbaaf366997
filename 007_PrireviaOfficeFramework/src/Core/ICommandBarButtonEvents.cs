/*
 * Declares a Click callback that receives the button and a ref CancelDefault flag the handler may
 * change.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface ICommandBarButtonEvents
    {
        void Click(CommandBarButton Ctrl, ref bool CancelDefault);
        bool Equals(object x);
        int GetHashCode();
        object UnderlyingCOMObject { get; }
    }
}
