/*
 * Exposes a single read-only string, Identifier.
 */
namespace Prirevia.Office.Framework.Domains
{
    public interface IShare
    {
        string Identifier { get; }
    }
}
