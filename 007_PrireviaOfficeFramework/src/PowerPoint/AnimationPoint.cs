/*
 * One animation point: a float Time, a Value typed only as object, and a Formula string, all
 * settable, with Delete to remove the point.
 */
namespace Prirevia.Office.Framework.PowerPoint
{
	public interface AnimationPoint
	{
		Application Application
		{
			get;
		}

		string Formula
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		float Time
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		object Value
		{
			get;
			set;
		}

		void Delete();

		bool Equals(object x);

		int GetHashCode();
	}
}
