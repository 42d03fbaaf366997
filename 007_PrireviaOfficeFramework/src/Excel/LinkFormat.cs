/*
 * Declares the settings of a linked object: AutoUpdate and Locked flags, and an Update method with
 * no arguments.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface LinkFormat
	{
        Application Application { get; }
        bool AutoUpdate { get; set; }
        XlCreator Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        bool Locked { get; set; }
        object UnderlyingCOMObject { get; }
        void Update();
    }
}
