/*
 * Lets a caller switch a form's result buttons off and back on.
 */
namespace Prirevia.Office.Framework.Forms.Internal
{
    interface IButtonResults
    {
        void DisableButtonResults();
        void EnableButtonResults();
    }
}
