/*
 * An int-indexed AnimationPoint collection with one settable MsoTriState Smooth for the whole set;
 * Add takes an int Index and returns an AnimationPoint.
 */
using Prirevia.Office.Framework.Core;
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface AnimationPoints
	{
		AnimationPoint this[int Index]
		{
			get;
		}

		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		object Parent
		{
			get;
		}

		MsoTriState Smooth
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		AnimationPoint Add(int Index);

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
