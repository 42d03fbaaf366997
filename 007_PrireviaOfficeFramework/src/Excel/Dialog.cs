/*
 * Contract for a single dialog whose Show call takes thirty positional object arguments and
 * returns a bool.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface Dialog
    {
        Application Application { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        int GetHashCode();

        /// <summary>
        /// None of the thirty parameters has a default value, so callers must supply a value for
        /// every slot, even ones a given dialog does not use.
        /// </summary>
        bool Show(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);

        object UnderlyingCOMObject { get; }
        
    }
}
