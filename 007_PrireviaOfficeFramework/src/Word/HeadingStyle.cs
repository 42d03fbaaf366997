/*
 * Declares one pairing of a style with a level. Style is exposed as get_Style and set_Style
 * methods, not as a property, because its setter takes the value by reference as an object.
 */
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HeadingStyle
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        object get_Style();
        int GetHashCode();
        short Level { get; set; }
        object Parent { get; }
        void set_Style(ref object prop);
        object UnderlyingCOMObject { get; }
    }
}
