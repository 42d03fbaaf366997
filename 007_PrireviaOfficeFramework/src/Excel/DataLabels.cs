/*
 * Contract for a countable, enumerable set of data labels. It repeats most of DataLabel's
 * formatting and Show-flag members at collection level and reaches single labels through Item. It
 * lacks DataLabel's Caption, Text, Left, Top and get_Characters.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface DataLabels
    {
        /// <summary>
        /// The _Dummy members take and return nothing, yet an implementing class must still supply
        /// each one, because none has a body here.
        /// </summary>
        void _Dummy10();

        void _Dummy13();

        void _Dummy16();

        void _Dummy17();

        void _Dummy9();

        Application Application { get; }

        object AutoScaleFont { get; set; }

        bool AutoText { get; set; }

        Border Border { get; }

        int Count { get; }

        XlCreator Creator { get; }

        object Delete();

        bool Equals(object x);

        ChartFillFormat Fill { get; }

        Font Font { get; }

        IEnumerator GetEnumerator();

        int GetHashCode();

        object HorizontalAlignment { get; set; }

        Interior Interior { get; }

        /// <summary>
        /// Item is a method rather than an indexer, so lookups are written Item(index), unlike the
        /// this[...] form on CustomViews.
        /// </summary>
        DataLabel Item(object Index);

        string Name { get; }

        string NumberFormat { get; set; }

        bool NumberFormatLinked { get; set; }

        object NumberFormatLocal { get; set; }

        object Orientation { get; set; }

        XlDataLabelPosition Position { get; set; }

        int ReadingOrder { get; set; }

        object Select();

        object Separator { get; set; }

        bool Shadow { get; set; }

        bool ShowBubbleSize { get; set; }

        bool ShowCategoryName { get; set; }

        bool ShowLegendKey { get; set; }

        bool ShowPercentage { get; set; }

        bool ShowSeriesName { get; set; }

        bool ShowValue { get; set; }

        /// <summary>
        /// Type is typed object and settable, so any value compiles against this contract.
        /// </summary>
        object Type { get; set; }

        object UnderlyingCOMObject { get; }
        
        object VerticalAlignment { get; set; }

    }
}
