/*
 * Modes a dialog can open in, with None as the default.
 */
namespace Prirevia.Office.Framework.Forms.Publish
{
    public enum DialogType
    {
        None,
        Open,
        Browse,
        Publish,
        Save,
        Upgrade
    }
}
