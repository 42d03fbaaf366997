/*
 * Declares EnvelopeShow and EnvelopeHide callbacks.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface IMsoEnvelopeVBEvents
    {
        void EnvelopeHide();
        void EnvelopeShow();
        bool Equals(object x);
        int GetHashCode();
        object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// Both delegates take no arguments and return void, matching the two callback signatures
    /// above.
    /// </summary>
    public delegate void IMsoEnvelopeVBEvents_EnvelopeHideEventHandler();
    public delegate void IMsoEnvelopeVBEvents_EnvelopeShowEventHandler();
}
