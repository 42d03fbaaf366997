/*
 * Adjustable parameters of an effect: settable Amount, Size, Direction, FontName and Relative,
 * plus a read-only Color2 whose ColorFormat carries its own setters.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface EffectParameters
	{
		float Amount
		{
			get;
			set;
		}

		Application Application
		{
			get;
		}

		ColorFormat Color2
		{
			get;
		}

		MsoAnimDirection Direction
		{
			get;
			set;
		}

		string FontName
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		MsoTriState Relative
		{
			get;
			set;
		}

		float Size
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
