/*
 * Signatures for a publish view's general action event and its OK event.
 */
namespace Prirevia.Office.Framework.Forms.Publish
{
    public delegate void PublishViewEventHandler(object sender, PublishViewEventArgs e);

    public delegate void PublishViewOKEventHandler(object sender, PublishViewOKEventArgs e);
}
