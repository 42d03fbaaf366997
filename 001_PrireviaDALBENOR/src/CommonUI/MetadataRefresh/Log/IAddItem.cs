/*
 * Adds a read-only add answer to the common update-item fields.
 */
namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    public interface IAddItem : IUpdateItem
    {
        MetadataAddAnswer Answer
        {
            get;
        }
    }
}
