/*
 * One animation effect. Shape, Paragraph, EffectType and Exit are settable. Behaviors, Timing,
 * EffectInformation and EffectParameters are read-only sub-objects, and Index, TextRangeStart and
 * TextRangeLength are read-only ints. MoveAfter and MoveBefore take another Effect, and MoveTo
 * takes an int position.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Effect
	{
		Application Application
		{
			get;
		}

		AnimationBehaviors Behaviors
		{
			get;
		}

		string DisplayName
		{
			get;
		}

		EffectInformation EffectInformation
		{
			get;
		}

		EffectParameters EffectParameters
		{
			get;
		}

		MsoAnimEffect EffectType
		{
			get;
			set;
		}

		MsoTriState Exit
		{
			get;
			set;
		}

		int Index
		{
			get;
		}

		int Paragraph
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		Shape Shape
		{
			get;
			set;
		}

		int TextRangeLength
		{
			get;
		}

		int TextRangeStart
		{
			get;
		}

		Timing Timing
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		void Delete();

		bool Equals(object x);

		int GetHashCode();

		void MoveAfter(Effect Effect);

		void MoveBefore(Effect Effect);

		void MoveTo(int toPos);
	}
}
