/*
 * One behavior of an animation effect: Type, Accumulate and Additive are settable enums, and eight
 * read-only sub-effect properties (color, command, filter, motion, property, rotation, scale, set)
 * plus Timing lead to the detailed settings.
 */
using Prirevia.Office.Framework.PowerPoint;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface AnimationBehavior
	{
		MsoAnimAccumulate Accumulate
		{
			get;
			set;
		}

		MsoAnimAdditive Additive
		{
			get;
			set;
		}

		Application Application
		{
			get;
		}

		ColorEffect ColorEffect
		{
			get;
		}

		CommandEffect CommandEffect
		{
			get;
		}

		FilterEffect FilterEffect
		{
			get;
		}

		MotionEffect MotionEffect
		{
			get;
		}

		object Parent
		{
			get;
		}

		PropertyEffect PropertyEffect
		{
			get;
		}

		RotationEffect RotationEffect
		{
			get;
		}

		ScaleEffect ScaleEffect
		{
			get;
		}

		SetEffect SetEffect
		{
			get;
		}

		Timing Timing
		{
			get;
		}

		MsoAnimType Type
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		/// <summary>
		/// Delete returns nothing, and nothing in this interface can test afterwards whether the
		/// behavior still exists.
		/// </summary>
		void Delete();

		bool Equals(object x);

		int GetHashCode();
	}
}
