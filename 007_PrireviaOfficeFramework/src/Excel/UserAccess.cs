/*
 * Declares one entry of an access list: a read-only Name, a settable AllowEdit flag and Delete.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface UserAccess
    {
        bool AllowEdit { get; set; }

        void Delete();

        bool Equals(object x);

        int GetHashCode();

        string Name { get; }

        object UnderlyingCOMObject { get; }
    }
}
