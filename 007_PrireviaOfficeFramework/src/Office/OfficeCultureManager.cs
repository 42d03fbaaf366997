/*
 * Switches the current thread's culture to en-US and back, either through static calls on
 * OfficeCultureManager or scoped by a USCultureSwitcher instance. Each decides once whether a swap
 * is needed by comparing the captured culture's name with en-US, so on an en-US thread every call
 * does nothing.
 */
using System;
using Excel = Prirevia.Office.Framework.Excel;
using PPT = Prirevia.Office.Framework.PowerPoint;
using Office = Prirevia.Office.Framework.Core;
using System.Globalization;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI;

namespace Prirevia.Office.Framework.Office
{
    using System.Threading;

    public static class OfficeCultureManager
    {
        /// <summary>
        /// Captured when the type is first initialized, on whichever thread touches it first;
        /// RestoreCulture returns to this value, not to the culture current when ChangeCulture was
        /// called.
        /// </summary>
        private static readonly CultureInfo CultureCurrent = Thread.CurrentThread.CurrentCulture;
        private static readonly CultureInfo CultureEnUS = new CultureInfo("en-us");
        private static bool m_bSwapCulture = false;
        public static bool SwapCulture
        {
            get
            {
                return m_bSwapCulture;
            }
            set
            {
                m_bSwapCulture = value;
            }
        }

        public static void ChangeCulture()
        {
            if (m_bSwapCulture)
            {
                Thread.CurrentThread.CurrentCulture = CultureEnUS;
            }
        }

        public static void RestoreCulture()
        {
            if (m_bSwapCulture)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = CultureCurrent;
            }
        }


        static OfficeCultureManager()
        {
            m_bSwapCulture = CultureCurrent.Name != CultureEnUS.Name;
        }
    }

    public class USCultureSwitcher : IDisposable
    {
        bool m_bSwapCulture = false;

        void ChangeCulture()
        {
            if (m_bSwapCulture)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = CultureEnUS;
            }
        }

        void RestoreCulture()
        {
            if (m_bSwapCulture)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = CultureCurrent;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the thread's culture is captured
        /// before ChangeCulture replaces it.
        /// </summary>
        readonly CultureInfo CultureCurrent = Thread.CurrentThread.CurrentCulture;
        readonly CultureInfo CultureEnUS = new CultureInfo("en-us");

        public USCultureSwitcher()
        {
            m_bSwapCulture = CultureCurrent.Name != CultureEnUS.Name;
            ChangeCulture();
        }


        /// <summary>
        /// Call this on the thread that constructed the instance, because it sets the culture of
        /// whichever thread calls it.
        /// </summary>
        public void Dispose()
        {
            RestoreCulture();
        }
    }

}
