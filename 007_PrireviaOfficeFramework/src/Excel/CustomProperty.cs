/*
 * Contract for one custom property: a read-write name and object value, a delete call, and its
 * owning application, creator and raw COM object.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface CustomProperty
    {
        object _Default { get; }

        Application Application { get; }

        XlCreator Creator { get; }

        void Delete();

        bool Equals(object x);

        int GetHashCode();

        string Name { get; set; }

        object UnderlyingCOMObject { get; }

        object Value { get; set; }
    }
}
