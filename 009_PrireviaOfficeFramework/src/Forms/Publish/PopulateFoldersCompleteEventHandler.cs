/*
 * Signature for the callback raised once folder population has finished.
 */
namespace Prirevia.Office.Framework.Forms.Publish
{
    public delegate void PopulateFoldersCompleteEventHandler(object sender, PopulateFoldersCompleteEventArgs e);
}
