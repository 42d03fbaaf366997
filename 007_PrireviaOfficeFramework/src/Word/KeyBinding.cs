namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for KeyBinding interface
    /// </summary>
    public interface KeyBinding
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        void Clear();

        string Command { get; }

        string CommandParameter { get; }

        object Context { get; }

        int Creator { get; }

        void Disable();

        void Execute();

        WdKeyCategory KeyCategory { get; }

        int KeyCode { get; }

        int KeyCode2 { get; }

        /// <summary>
        /// This is the read-only counterpart of Application.KeyString for this binding.
        /// </summary>
        string KeyString { get; }

        object Parent { get; }

        bool Protected { get; }

        /// <summary>
        /// CommandParameter is ref and must be a variable even when unused.
        /// </summary>
        void Rebind(WdKeyCategory KeyCategory, string Command, ref object CommandParameter);
    }
}
