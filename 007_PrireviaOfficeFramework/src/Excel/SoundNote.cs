/*
 * Declares the contract for a sound note. Delete, Import, Play and Record each return object
 * rather than void. Import takes a file name as a string.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SoundNote
    {
        Application Application { get; }

        XlCreator Creator { get; }

        object Delete();

        bool Equals(object x);

        int GetHashCode();

        object Import(string Filename);

        object Play();

        object Record();

        object UnderlyingCOMObject { get; }
    }
}
