/*
 * Declares the contract for one smart tag recognizer, identified by FullName and progID. It is
 * switched through the settable Enabled flag, and every other property is read-only.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SmartTagRecognizer
    {
        string _Default { get; }

        Application Application { get; }

        XlCreator Creator { get; }

        bool Enabled { get; set; }

        bool Equals(object x);

        string FullName { get; }

        int GetHashCode();

        string progID { get; }

        object UnderlyingCOMObject { get; }
    }
}
