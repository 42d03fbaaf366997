/*
 * Declares a dialog with AddTrustedDomain taking a domain string, and ClipArt and WebComponent
 * objects. Close takes a bool that decides whether web component changes are applied.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface IMsoEServicesDialog
    {
        void AddTrustedDomain(string Domain);
        object Application { get; }
        string ApplicationName { get; }
        object ClipArt { get; }
        void Close(bool ApplyWebComponentChanges);
        bool Equals(object x);
        int GetHashCode();
        object UnderlyingCOMObject { get; }
        object WebComponent { get; }
    }
}
