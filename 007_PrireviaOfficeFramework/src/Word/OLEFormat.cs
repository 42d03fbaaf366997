namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for OLEFormat interface
    /// </summary>
    public interface OLEFormat
    {
        object UnderlyingCOMObject { get; }

        void Activate();

        void ActivateAs(string ClassType);

        /// <summary>
        /// All five arguments are ref object and accept Type.Missing.
        /// </summary>
        void ConvertTo(ref object ClassType, ref object DisplayAsIcon, ref object IconFileName, ref object IconIndex, ref object IconLabel);

        void DoVerb(ref object VerbIndex);

        void Edit();

        void Open();

        Application Application { get; }

        string ClassType { get; set; }

        int Creator { get; }

        bool DisplayAsIcon { get; set; }

        int IconIndex { get; set; }

        string IconLabel { get; set; }

        string IconName { get; set; }

        string IconPath { get; }

        string Label { get; }

        /// <summary>
        /// This is typed object, so the embedded item's automation object must be cast or called
        /// late-bound.
        /// </summary>
        object Object { get; }

        object Parent { get; }

        bool PreserveFormattingOnUpdate { get; set; }

        /// <summary>
        /// This is read-only, unlike ClassType, which can be set.
        /// </summary>
        string ProgID { get; }
    }
}
