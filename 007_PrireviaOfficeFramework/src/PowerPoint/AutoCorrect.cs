/*
 * Holds just two plain bool settings rather than the MsoTriState flags used elsewhere.
 */
namespace Prirevia.Office.Framework.PowerPoint
{
	public interface AutoCorrect
	{
		bool DisplayAutoCorrectOptions
		{
			get;
			set;
		}

		bool DisplayAutoLayoutOptions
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
