/*
 * Picks the office manager implementation that matches the runtime type of the application object.
 * It tests the Excel, PowerPoint and Word application types in that order and passes the object to
 * the matching constructor.
 */
using Prirevia.Office.Framework;
using OExcel = Prirevia.Office.Framework.Excel;
using OPowerPoint = Prirevia.Office.Framework.PowerPoint;
using OWord = Prirevia.Office.Framework.Word;
using OfficeManagerExcel = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
using OfficeManagerPPT = Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint;
using OfficeManagerWord = Prirevia.DALBENOR.Office2K3.OfficeManager.Word;

namespace Prirevia.DALBENOR.Office2K3
{
    public static class OfficeManagerFactory
    {
        /// <summary>
        /// Create a office manager of specified type.
        /// </summary>
        /// <param name="application">the type of office manager</param>
        /// <returns>office manager</returns>
        public static IOfficeManager CreateOfficeManager(object application) {
            if (application is OExcel.Application) {
                return new OfficeManagerExcel.OfficeManager(application);
            }
            else if (application is OPowerPoint.Application) {
                return new OfficeManagerPPT.OfficeManager(application);
            }
            else if (application is OWord.Application) {
                return new OfficeManagerWord.OfficeManager(application);
            }
            else {
                // Any other object, including null because the is checks fail on it, gets a
                // DefaultOfficeManager, so this method never returns null.
                return new DefaultOfficeManager();
            }
        }
    }
}
