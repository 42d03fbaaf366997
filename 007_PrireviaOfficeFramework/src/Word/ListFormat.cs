namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for ListFormat interface
    /// </summary>
    public interface ListFormat
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        /// <summary>
        /// Each Old method matches its newer form without the DefaultListBehavior option.
        /// </summary>
        void ApplyBulletDefault(ref object DefaultListBehavior);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        void ApplyBulletDefaultOld();

        /// <summary>
        /// Adds ApplyTo between ContinuePreviousList and DefaultListBehavior, unlike
        /// List.ApplyListTemplate.
        /// </summary>
        void ApplyListTemplate(ListTemplate ListTemplate, ref object ContinuePreviousList, ref object ApplyTo, ref object DefaultListBehavior);

        /// <summary>
        /// Keeps ApplyTo but drops DefaultListBehavior.
        /// </summary>
        void ApplyListTemplateOld(ListTemplate ListTemplate, ref object ContinuePreviousList, ref object ApplyTo);

        void ApplyNumberDefault(ref object DefaultListBehavior);

        void ApplyNumberDefaultOld();

        void ApplyOutlineNumberDefault(ref object DefaultListBehavior);

        void ApplyOutlineNumberDefaultOld();

        WdContinue CanContinuePreviousList(ListTemplate ListTemplate);

        void ConvertNumbersToText(ref object NumberType);

        int CountNumberedItems(ref object NumberType, ref object Level);

        int Creator { get; }

        List List { get; }

        /// <summary>
        /// ListIndent and ListOutdent change the same level that ListLevelNumber reads and sets.
        /// </summary>
        void ListIndent();

        int ListLevelNumber { get; set; }

        void ListOutdent();

        InlineShape ListPictureBullet { get; }

        /// <summary>
        /// Read-only. It reflects the current number or bullet text, not a value that can be set
        /// here.
        /// </summary>
        string ListString { get; }

        ListTemplate ListTemplate { get; }

        WdListType ListType { get; }

        int ListValue { get; }

        object Parent { get; }

        void RemoveNumbers(ref object NumberType);

        bool SingleList { get; }

        bool SingleListTemplate { get; }
    }
}
