/*
 * One named, numbered entry in the categories collection used by tables of authorities. Only Name
 * can be changed.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TableOfAuthoritiesCategory
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        string Name { get; set; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
