/*
 * Declares the callout settings of a shape: MsoTriState flags for accent, auto-attach and border,
 * angle and type enums, and a float gap. Drop, DropType, Length and AutoLength have no setters
 * here; CustomDrop, PresetDrop, CustomLength and AutomaticLength are the members offered for
 * changing them.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CalloutFormat interface
    /// </summary>
    public interface CalloutFormat
    {

        MsoTriState Accent { get; set; }

        MsoCalloutAngleType Angle { get; set; }

        object Application { get; }

        MsoTriState AutoAttach { get; set; }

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

        object Parent { get; }

        void PresetDrop(MsoCalloutDropType DropType);

        MsoCalloutType Type { get; set; }

        object UnderlyingCOMObject { get; }
    }
}
