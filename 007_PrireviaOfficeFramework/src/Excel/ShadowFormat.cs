using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Shadow settings for a shape: offset, transparency, colour, type and visibility. Obscured and
	/// Visible use MsoTriState rather than bool, and Application is object and Creator is int here,
	/// unlike the typed versions elsewhere in this namespace; IncrementOffsetX and IncrementOffsetY
	/// take a float step.
	/// </summary>
	public interface ShadowFormat
	{
		object Application { get; }
		int Creator { get; }
		Boolean Equals(object x);
		ColorFormat ForeColor { get; set; }
		int GetHashCode();
		void IncrementOffsetX(float Increment);
		void IncrementOffsetY(float Increment);
		Prirevia.Office.Framework.Core.MsoTriState Obscured { get; set; }
		float OffsetX { get; set; }
		float OffsetY { get; set; }
		float Transparency { get; set; }
		Prirevia.Office.Framework.Core.MsoShadowType Type { get; set; }
		object UnderlyingCOMObject { get; }
		Prirevia.Office.Framework.Core.MsoTriState Visible { get; set; }
	}
}
