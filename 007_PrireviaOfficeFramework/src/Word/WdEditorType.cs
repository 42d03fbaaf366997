/*
 * Editor groups use the negative values -6, -5, -4 and -1; zero has no name.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEditorType
    {
        wdEditorCurrent = -6,
        wdEditorEditors = -5,
        wdEditorOwners = -4,
        wdEditorEveryone = -1,
    }
}
