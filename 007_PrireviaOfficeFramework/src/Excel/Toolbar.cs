/*
 * Declares the contract for one toolbar: int position and size, the Position, Protection and
 * Visible settings, and its ToolbarButtons collection. Name and BuiltIn are read-only. Delete and
 * Reset return nothing.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Toolbar
    {
        Application Application { get; }

        bool BuiltIn { get; }

        XlCreator Creator { get; }

        void Delete();

        bool Equals(object x);

        int GetHashCode();

        int Height { get; set; }

        int Left { get; set; }

        string Name { get; }

        int Position { get; set; }

        XlToolbarProtection Protection { get; set; }

        void Reset();

        ToolbarButtons ToolbarButtons { get; }

        int Top { get; set; }

        object UnderlyingCOMObject { get; }

        bool Visible { get; set; }

        int Width { get; set; }
    }
}
