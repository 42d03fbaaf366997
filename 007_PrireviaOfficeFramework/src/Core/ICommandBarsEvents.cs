/*
 * Declares a single parameterless OnUpdate callback.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface ICommandBarsEvents
    {
        bool Equals(object x);
        int GetHashCode();
        void OnUpdate();
        object UnderlyingCOMObject { get; }
    }
}
