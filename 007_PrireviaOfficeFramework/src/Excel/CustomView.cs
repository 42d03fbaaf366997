/*
 * Contract for a saved view that can be shown or deleted and reports, read-only, its name and
 * whether it carries print and row-column settings.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface CustomView
    {
        Application Application { get; }

        XlCreator Creator { get; }

        void Delete();

        bool Equals(object x);

        int GetHashCode();

        string Name { get; }

        bool PrintSettings { get; }

        bool RowColSettings { get; }

        void Show();

        object UnderlyingCOMObject { get; }

    }
}
