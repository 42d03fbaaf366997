/*
 * Declares callout formatting, mostly through MsoTriState flags and Mso callout enums. Unlike most
 * interfaces here, Application is typed object and Creator is typed int.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface CalloutFormat
    {
        MsoTriState Accent { get; set; }
        MsoCalloutAngleType Angle { get; set; }
        object Application { get; }
        MsoTriState AutoAttach { get; set; }
        /// <summary>
        /// Length, AutoLength, Drop and DropType have no setters. The only other length and drop
        /// members are the methods AutomaticLength, CustomLength, CustomDrop and PresetDrop.
        /// </summary>
        MsoTriState AutoLength { get; }
        void AutomaticLength();
        MsoTriState Border { get; set; }
        int Creator { get; }
        void CustomDrop(float Drop);
        void CustomLength(float Length);
        float Drop { get; }
        MsoCalloutDropType DropType { get; }
        bool Equals(object x);
        float Gap { get; set; }
        int GetHashCode();
        float Length { get; }
        void PresetDrop(MsoCalloutDropType DropType);
        MsoCalloutType Type { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
