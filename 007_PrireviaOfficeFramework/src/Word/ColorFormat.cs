using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for ColorFormat interface
    /// </summary>
    public interface ColorFormat
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        int Black { get; set; }

        int Creator { get; }

        int Cyan { get; set; }

        int Magenta { get; set; }

        string Name { get; set; }

        Cog.MsoTriState OverPrint { get; set; }

        object Parent { get; }

        int RGB { get; set; }

        int SchemeColor { get; set; }

        /// <summary>
        /// Sets all four channels in one call, instead of through the Cyan, Magenta, Yellow and
        /// Black setters separately.
        /// </summary>
        void SetCMYK(int Cyan, int Magenta, int Yellow, int Black);

        float TintAndShade { get; set; }

        Cog.MsoColorType Type { get; }

        int Yellow { get; set; }

        /// <summary>
        /// get_Ink and set_Ink together stand in for an indexed Ink property. set_Ink takes the
        /// index first and the value second.
        /// </summary>
        float get_Ink(int Index);

        void set_Ink(int Index, float prop);
    }
}
