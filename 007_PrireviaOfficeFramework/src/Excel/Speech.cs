/*
 * Declares speech settings and a Speak call. Speak takes the text as a string, while SpeakAsync,
 * SpeakXML and Purge are object-typed. Unlike most interfaces here, it has no Application or
 * Creator member.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Speech
    {
        XlSpeakDirection Direction { get; set; }

        bool Equals(object x);

        int GetHashCode();

        void Speak(string Text, object SpeakAsync, object SpeakXML, object Purge);

        bool SpeakCellOnEnter { get; set; }

        object UnderlyingCOMObject { get; }
    }
}
