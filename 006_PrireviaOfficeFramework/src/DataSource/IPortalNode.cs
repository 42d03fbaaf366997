/*
 * Describes one content-store item: names, description, document and object class, screen tip and
 * search path, plus settable Private and Extension values. IContentStore.Update, Rename and Delete
 * take instances of this interface.
 */
namespace Prirevia.Office.Framework.DataSource
{
    public interface IPortalNode
    {
        string DefaultName { get; }
        string Description { get; }
        string DocumentType { get; }
        string ImageKey { get; }
        eObjectClass ObjectClass { get; }
        string ObjectClassString { get; }
        string ScreenTip { get; }
        string SearchPath { get; }
        bool Private { get; set; }
        string Extension { get; set; }
    }
}
