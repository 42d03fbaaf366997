/*
 * One text column; only Width and the SpaceAfter gap after it can be changed.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TextColumn
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }
        float SpaceAfter { get; set; }
        object UnderlyingCOMObject { get; }
        float Width { get; set; }
    }
}
