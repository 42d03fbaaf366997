using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.Forms
{
    /// <summary>
    /// A simple extension to get the Size object to scale rather than implementing IScalable since this class doesn't own the form
    /// </summary>
    static class PreferenceManagerExtensions
    {
        /// <summary>
        /// Create a new size with the factors applied
        /// </summary>
        /// <param name="size"></param>
        /// <param name="factor"></param>
        /// <returns></returns>
        public static System.Drawing.Size Scale(this System.Drawing.Size size, double factor)
        {
            // Floor rounds down. 97x23 scaled by 1.25 gives 121.25 x 28.75, which becomes 121x28.
            int w = (int)Math.Floor(factor * size.Width);
            int h = (int)Math.Floor(factor * size.Height);

            return new Size(w, h);
        }
    }
}
