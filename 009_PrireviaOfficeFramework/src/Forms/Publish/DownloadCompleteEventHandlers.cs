/*
 * Callback signatures raised when one download, or several downloads, finish.
 */
namespace Prirevia.Office.Framework.Forms.Publish
{
    public delegate void DownloadCompleteEventHandler(object sender, DownloadCompleteEventArgs e);

    public delegate void DownloadMultipleCompleteEventHandler(object sender, DownloadMultipleCompleteEventArgs e);
}
