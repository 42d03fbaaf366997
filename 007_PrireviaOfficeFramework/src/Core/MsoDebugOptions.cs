/*
 * Interface for debug output settings: an integer FeatureReports setting and three output-target
 * switches, with the wrapped COM object exposed.
 */
namespace Prirevia.Office.Framework.Core
{
	public interface MsoDebugOptions
	{
		object Application { get; }

		int Creator { get; }

		bool Equals(object x);

		int FeatureReports { get; set; }

		int GetHashCode();

		bool OutputToDebugger { get; set; }

		bool OutputToFile { get; set; }

		bool OutputToMessageBox { get; set; }

		object UnderlyingCOMObject { get; }
	}
}
