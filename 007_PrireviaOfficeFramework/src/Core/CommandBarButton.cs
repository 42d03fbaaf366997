/*
 * Extends CommandBarControl with button members: face handling through FaceId, BuiltInFace,
 * CopyFace and PasteFace, images as stdole IPictureDisp Picture and Mask, style, state, hyperlink
 * type and shortcut text, and a Click event raised through its own delegate type.
 */
using stdole;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CommandBarButton interface
    /// </summary>
    public interface CommandBarButton : CommandBarControl
    {

        bool BuiltInFace { get; set; }
        event _CommandBarButtonEvents_ClickEventHandler Click;

        void CopyFace();

        int FaceId { get; set; }

        MsoCommandBarButtonHyperlinkType HyperlinkType { get; set; }

        stdole.IPictureDisp Mask { get; set; }

        void PasteFace();

        stdole.IPictureDisp Picture { get; set; }

        string ShortcutText { get; set; }

        MsoButtonState State { get; set; }

        MsoButtonStyle Style { get; set; }
    }
}
