/*
 * A command animation behavior: a settable Command string paired with a settable
 * MsoAnimCommandType Type.
 */
using Prirevia.Office.Framework.PowerPoint;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface CommandEffect
	{
		Application Application
		{
			get;
		}

		string Command
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		MsoAnimCommandType Type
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
