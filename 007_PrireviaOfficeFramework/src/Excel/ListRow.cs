/*
 * Declares one table row with a read-only Index, the Range it covers, an InvalidData flag, and
 * Delete.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface ListRow
	{
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        bool InvalidData { get; }
        Range Range { get; }
        object UnderlyingCOMObject { get; }
    }
}
