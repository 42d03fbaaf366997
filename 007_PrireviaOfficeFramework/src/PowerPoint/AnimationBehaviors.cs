/*
 * An int-indexed AnimationBehavior collection whose Add takes an MsoAnimType and an int Index and
 * returns an AnimationBehavior; enumeration goes through the non-generic IEnumerator.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface AnimationBehaviors
	{
		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		AnimationBehavior this[int Index]
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		AnimationBehavior Add(MsoAnimType Type, int Index);

		bool Equals(object x);

		System.Collections.IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
