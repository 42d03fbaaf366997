/*
 * Declares a validator that exposes an untyped Products object and a settable integer Selection.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface ILicValidator
    {
        bool Equals(object x);
        int GetHashCode();
        object Products { get; }
        int Selection { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
