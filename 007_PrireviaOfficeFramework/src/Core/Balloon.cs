/*
 * Declares a balloon wrapper whose heading, text, icon, animation, button set, balloon type, mode,
 * callback and Private value are read-write; Show returns an MsoBalloonButtonType and Close takes
 * no arguments. Checkboxes and Labels come back as plain object, so callers cast them to use them.
 */
namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for Balloon interface
    /// </summary>
    public interface Balloon
    {

        MsoAnimationType Animation { get; set; }

        object Application { get; }

        MsoBalloonType BalloonType { get; set; }

        MsoButtonSetType Button { get; set; }

        string Callback { get; set; }

        object Checkboxes { get; }

        void Close();

        int Creator { get; }

        bool Equals(object x);

        string Heading { get; set; }

        MsoIconType Icon { get; set; }

        int GetHashCode();

        object Labels { get; }

        MsoModeType Mode { get; set; }

        string Name { get; }

        object Parent { get; }

        int Private { get; set; }

        void SetAvoidRectangle(int Left, int Top, int Right, int Bottom);

        MsoBalloonButtonType Show();

        string Text { get; set; }

        object UnderlyingCOMObject { get; }
    }
}
