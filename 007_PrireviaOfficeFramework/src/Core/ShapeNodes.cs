namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for ShapeNodes interface
    /// </summary>
    public interface ShapeNodes
    {
        object UnderlyingCOMObject { get; }

        object Application { get; }

        int Count { get; }

        int Creator { get; }

        void Delete(int Index);

        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Insert always takes three X/Y pairs, whatever SegmentType is passed.
        /// </summary>
        void Insert(int Index, MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);

        /// <summary>
        /// Item takes an object index, while Delete and the Set methods take an int.
        /// </summary>
        ShapeNode Item(object Index);

        object Parent { get; }

        void SetEditingType(int Index, MsoEditingType EditingType);

        void SetPosition(int Index, float X1, float Y1);

        void SetSegmentType(int Index, MsoSegmentType SegmentType);
    }
}
