/*
 * Describes the action attached to a PowerPoint object: the action type, verb, Run string,
 * slide-show name and hyperlink, beside read-only links to Application, Hyperlink and SoundEffect.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface ActionSetting
	{
		PpActionType Action
		{
			get;
			set;
		}

		string ActionVerb
		{
			get;
			set;
		}

		MsoTriState AnimateAction
		{
			get;
			set;
		}

		Application Application
		{
			get;
		}

		Hyperlink Hyperlink
		{
			get;
		}

		/// <summary>
		/// Parent is typed as object, so callers must cast it to the owner's concrete type before
		/// use.
		/// </summary>
		object Parent
		{
			get;
		}

		string Run
		{
			get;
			set;
		}

		MsoTriState ShowAndReturn
		{
			get;
			set;
		}

		string SlideShowName
		{
			get;
			set;
		}

		SoundEffect SoundEffect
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
