/*
 * Declares the single member that gives access to the wrapped COM object.
 */
namespace Prirevia.Office.Framework
{
    public interface IWrapperObject
    {
        object UnderlyingCOMObject { get; }
    }
}
