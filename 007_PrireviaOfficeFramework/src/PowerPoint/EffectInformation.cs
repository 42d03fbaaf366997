/*
 * A read-only summary of an effect: every property has only a getter, covering the after-effect,
 * background and reversed-text animation, build level, dim color, sound, play settings and text
 * unit.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface EffectInformation
	{
		MsoAnimAfterEffect AfterEffect
		{
			get;
		}

		MsoTriState AnimateBackground
		{
			get;
		}

		MsoTriState AnimateTextInReverse
		{
			get;
		}

		Application Application
		{
			get;
		}

		MsoAnimateByLevel BuildByLevelEffect
		{
			get;
		}

		ColorFormat Dim
		{
			get;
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

		MsoAnimTextUnitEffect TextUnitEffect
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		int GetHashCode();
	}
}
