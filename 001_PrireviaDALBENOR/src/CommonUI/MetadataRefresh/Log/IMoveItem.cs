/*
 * Extends an update item with a read-only move answer, an in-use flag, and the page and location
 * the element came from.
 */
namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    public interface IMoveItem : IUpdateItem
    {
        MetadataMoveAnswer Answer
        {
            get;
        }

        bool InUse { get; }
        string FromPage { get; }
        PageLocation FromLocation { get; }
    }
}
