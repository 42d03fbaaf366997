namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for MailingLabel interface
    /// </summary>
    public interface MailingLabel
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        /// <summary>
        /// Every argument is ref object; pass Type.Missing for those that should keep Word's
        /// defaults.
        /// </summary>
        Document CreateNewDocument(ref object Name, ref object Address, ref object AutoText, ref object ExtractAddress, ref object LaserTray, ref object PrintEPostageLabel, ref object Vertical);

        /// <summary>
        /// This is the same call as CreateNewDocument without PrintEPostageLabel and Vertical.
        /// </summary>
        Document CreateNewDocument2000(ref object Name, ref object Address, ref object AutoText, ref object ExtractAddress, ref object LaserTray);

        int Creator { get; }

        CustomLabels CustomLabels { get; }

        string DefaultLabelName { get; set; }

        WdPaperTray DefaultLaserTray { get; set; }

        bool DefaultPrintBarCode { get; set; }

        void LabelOptions();

        object Parent { get; }

        void PrintOut(ref object Name, ref object Address, ref object ExtractAddress, ref object LaserTray, ref object SingleLabel, ref object Row, ref object Column, ref object PrintEPostageLabel, ref object Vertical);

        /// <summary>
        /// This is the same call as PrintOut without PrintEPostageLabel and Vertical.
        /// </summary>
        void PrintOut2000(ref object Name, ref object Address, ref object ExtractAddress, ref object LaserTray, ref object SingleLabel, ref object Row, ref object Column);

        bool Vertical { get; set; }
    }
}
