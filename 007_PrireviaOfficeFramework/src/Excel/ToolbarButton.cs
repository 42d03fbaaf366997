/*
 * Declares a single toolbar button: its action, help file and context, status text, width, and its
 * pushed and enabled state, plus the CopyFace and PasteFace operations and the BuiltInFace flag.
 * IsGap, ID and BuiltIn are read-only.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface ToolbarButton
    {
        Application Application { get; }

        bool BuiltIn { get; }

        bool BuiltInFace { get; set; }

        /// <summary>
        /// Copy and Move both take a target Toolbar and an int Before, so the destination is given
        /// as a toolbar object plus a position.
        /// </summary>
        void Copy(Toolbar Toolbar, int Before);

        void CopyFace();

        XlCreator Creator { get; }

        void Delete();

        void Edit();

        bool Enabled { get; set; }

        bool Equals(object x);

        int GetHashCode();

        int HelpContextID { get; set; }

        string HelpFile { get; set; }

        int ID { get; }

        bool IsGap { get; }

        void Move(Toolbar Toolbar, int Before);

        string Name { get; set; }

        string OnAction { get; set; }

        void PasteFace();

        bool Pushed { get; set; }

        void Reset();

        string StatusBar { get; set; }

        object UnderlyingCOMObject { get; }

        int Width { get; set; }
    }
}
