namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Field interface
    /// </summary>
    public interface Field
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        /// <summary>
        /// Code and Result are separate ranges: the field's instructions and its displayed output.
        /// </summary>
        Range Code { get; set; }

        void Copy();

        int Creator { get; }

        void Cut();

        string Data { get; set; }

        void Delete();

        void DoClick();

        int Index { get; }

        InlineShape InlineShape { get; }

        /// <summary>
        /// Kind and Type are separate enums and are read independently.
        /// </summary>
        WdFieldKind Kind { get; }

        LinkFormat LinkFormat { get; }

        bool Locked { get; set; }

        Field Next { get; }

        OLEFormat OLEFormat { get; }

        object Parent { get; }

        Field Previous { get; }

        Range Result { get; set; }

        void Select();

        bool ShowCodes { get; set; }

        WdFieldType Type { get; }

        void Unlink();

        /// <summary>
        /// Returns a bool, so check it; the call gives no other sign of its outcome.
        /// </summary>
        bool Update();

        void UpdateSource();
    }
}
