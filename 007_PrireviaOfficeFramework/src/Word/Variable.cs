/*
 * One named variable with a string Value that can be read and written; Delete removes the
 * variable.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface Variable
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        string Name { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        string Value { get; set; }
    }
}
