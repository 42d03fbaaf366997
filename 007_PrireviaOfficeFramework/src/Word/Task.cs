/*
 * Contract for one running task window. It can be activated, moved, resized, shown or hidden,
 * closed, or sent a raw window message, and its window state can be read and changed.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface Task
    {
        /// <summary>
        /// Wait is a ref parameter, so it must be passed from a variable.
        /// </summary>
        void Activate(ref object Wait);
        Application Application { get; }
        void Close();
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        int Height { get; set; }
        int Left { get; set; }
        /// <summary>
        /// Move and Resize set two coordinates in one call; Left, Top, Width and Height set them
        /// one at a time.
        /// </summary>
        void Move(int Left, int Top);
        string Name { get; }
        object Parent { get; }
        void Resize(int Width, int Height);
        /// <summary>
        /// Passes Message, wParam and lParam on as ints, with no typed wrapper around the message.
        /// </summary>
        void SendWindowMessage(int Message, int wParam, int lParam);
        int Top { get; set; }
        object UnderlyingCOMObject { get; }
        bool Visible { get; set; }
        int Width { get; set; }
        WdWindowState WindowState { get; set; }
    }
}
