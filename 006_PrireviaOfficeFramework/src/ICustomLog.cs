/*
 * Lets an object write its own log content through the IValueWriter passed to Log.
 */
using System.Xml.XPath;

namespace Prirevia.Office.Framework
{
    #region interfaces

    #region ICustomLog
    public interface ICustomLog
    {
        void Log(IValueWriter writer);
    }
    #endregion

    #endregion
}
