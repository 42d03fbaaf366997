/*
 * Groups the animation options of a shape: advance mode and time, the entry, after, chart-unit,
 * text-level and text-unit effects, animation order, dim color, sound and play settings.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface AnimationSettings
	{
		PpAdvanceMode AdvanceMode
		{
			get;
			set;
		}

		float AdvanceTime
		{
			get;
			set;
		}

		PpAfterEffect AfterEffect
		{
			get;
			set;
		}

		MsoTriState Animate
		{
			get;
			set;
		}

		MsoTriState AnimateBackground
		{
			get;
			set;
		}

		MsoTriState AnimateTextInReverse
		{
			get;
			set;
		}

		int AnimationOrder
		{
			get;
			set;
		}

		Application Application
		{
			get;
		}

		PpChartUnitEffect ChartUnitEffect
		{
			get;
			set;
		}

		/// <summary>
		/// DimColor has only a getter; the color itself changes through ColorFormat's own RGB,
		/// SchemeColor or TintAndShade setters.
		/// </summary>
		ColorFormat DimColor
		{
			get;
		}

		PpEntryEffect EntryEffect
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		PlaySettings PlaySettings
		{
			get;
		}

		SoundEffect SoundEffect
		{
			get;
		}

		PpTextLevelEffect TextLevelEffect
		{
			get;
			set;
		}

		PpTextUnitEffect TextUnitEffect
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		int GetHashCode();
	}
}
