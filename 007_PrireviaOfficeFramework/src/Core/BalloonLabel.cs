/*
 * Declares one balloon label wrapper; Text is its only read-write member, and Item, Name, Parent
 * and the common members are read-only.
 */
namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for BalloonLabel interface
    /// </summary>
    public interface BalloonLabel
    {

        object Application { get; }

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
