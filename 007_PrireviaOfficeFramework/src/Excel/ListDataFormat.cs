namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for ListDataFormat interface
    /// </summary>
    public interface ListDataFormat
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Every member is get-only, so this wrapper can report a list column's data rules but
        /// never change them.
        /// </summary>
        bool AllowFillIn { get; }

        Application Application { get; }

        object Choices { get; }

        XlCreator Creator { get; }

        int DecimalPlaces { get; }

        object DefaultValue { get; }

        bool IsPercent { get; }

        int MaxCharacters { get; }

        object MaxNumber { get; }

        object MinNumber { get; }

        bool ReadOnly { get; }

        bool Required { get; }

        XlListDataType Type { get; }

        XlListDataType _Default { get; }

        int lcid { get; }
    }
}
