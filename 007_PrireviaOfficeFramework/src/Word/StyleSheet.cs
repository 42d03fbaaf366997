/*
 * One attached style sheet, identified by Name, Path and FullName. Title and link Type can be
 * changed. Move takes a precedence value to reposition the sheet, and Delete removes it.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface StyleSheet
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        string FullName { get; }
        int GetHashCode();
        int Index { get; }
        void Move(WdStyleSheetPrecedence Precedence);
        string Name { get; }
        object Parent { get; }
        string Path { get; }
        string Title { get; set; }
        WdStyleSheetLinkType Type { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
