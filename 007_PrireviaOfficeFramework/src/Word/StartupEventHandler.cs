/*
 * Declares a parameterless, void-returning delegate for startup handlers.
 */
namespace Prirevia.Office.Framework.Word
{
    public delegate void StartupEventHandler();
}
