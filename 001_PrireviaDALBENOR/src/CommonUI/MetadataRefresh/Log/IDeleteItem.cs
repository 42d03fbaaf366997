/*
 * Extends an update item with a settable delete answer and a read-only in-use flag.
 */
namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    public interface IDeleteItem : IUpdateItem
    {
        MetadataDeleteAnswer Answer
        {
            get;
            set;
        }

        bool InUse { get; }
    }
}
