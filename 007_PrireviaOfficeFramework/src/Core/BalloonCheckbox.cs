/*
 * Declares one balloon checkbox wrapper whose Checked flag and Text are read-write, while Item,
 * Name, Parent and the common members are read-only.
 */
namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for BalloonCheckbox interface
    /// </summary>
    public interface BalloonCheckbox
    {

        object Application { get; }
        bool Checked { get; set; }

        int Creator { get; }

        bool Equals(object x);

        int GetHashCode();

        string Item { get; }

        string Name { get; }

        object Parent { get; }

        string Text { get; set; }

        object UnderlyingCOMObject { get; }
    }
}
