namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for TextFrame interface
    /// </summary>
    public interface TextFrame
    {
        object UnderlyingCOMObject { get; }

        object Application { get; }

        int Creator { get; }

        /// <summary>
        /// Each margin is set separately, and no single member sets all four.
        /// </summary>
        float MarginBottom { get; set; }

        float MarginLeft { get; set; }

        float MarginRight { get; set; }

        float MarginTop { get; set; }

        MsoTextOrientation Orientation { get; set; }

        object Parent { get; }
    }
}
