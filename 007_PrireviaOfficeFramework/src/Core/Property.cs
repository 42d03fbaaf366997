namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for Property interface
    /// </summary>
    public interface Property
    {
        object UnderlyingCOMObject { get; }

        object Application { get; }

        Properties Collection { get; }

        string Name { get; }

        short NumIndices { get; }

        object Object { get; set; }

        Properties Parent { get; }

        object Value { get; set; }

        VBE VBE { get; }

        /// <summary>
        /// Indexed access has no property form here. Reads and writes go through get_IndexedValue
        /// and set_IndexedValue, each taking four indices.
        /// </summary>
        object get_IndexedValue(object Index1, object Index2, object Index3, object Index4);

        void set_IndexedValue(object Index1, object Index2, object Index3, object Index4, object lppvReturn);
    }
}
