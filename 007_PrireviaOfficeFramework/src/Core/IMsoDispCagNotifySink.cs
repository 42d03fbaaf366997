/*
 * Declares two callbacks: InsertClip, which receives two monikers as untyped objects, and
 * WindowIsClosing.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface IMsoDispCagNotifySink
    {
        bool Equals(object x);
        int GetHashCode();
        void InsertClip(object pClipMoniker, object pItemMoniker);
        object UnderlyingCOMObject { get; }
        void WindowIsClosing();
    }
}
