/*
 * Declares an envelope with settable Introduction text and untyped CommandBars, Item and Parent
 * objects.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface IMsoEnvelopeVB
    {
        object CommandBars { get; }
        bool Equals(object x);
        int GetHashCode();
        string Introduction { get; set; }
        object Item { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
