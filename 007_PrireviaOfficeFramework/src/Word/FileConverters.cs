/*
 * A collection of FileConverter objects looked up with get_Item on a ref object key or walked with
 * GetEnumerator; its only settable property is a WdChevronConvertRule value.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface FileConverters
    {
        Application Application { get; }
        WdChevronConvertRule ConvertMacWordChevrons { get; set; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        FileConverter get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
