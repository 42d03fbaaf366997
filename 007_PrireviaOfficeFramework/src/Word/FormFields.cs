/*
 * A collection of FormField objects; Add takes a Range and the same WdFieldType that
 * FormField.Type reports, get_Item takes a ref object key, and Shaded is a settable flag.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface FormFields
    {
        FormField Add(Range Range, WdFieldType Type);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        FormField get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        bool Shaded { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
