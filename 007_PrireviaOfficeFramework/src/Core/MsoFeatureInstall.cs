/*
 * Install-on-demand modes: 0 none, 1 on demand, 2 on demand with UI.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFeatureInstall
	{
		msoFeatureInstallNone = 0,
		msoFeatureInstallOnDemand = 1,
		msoFeatureInstallOnDemandWithUI = 2
	}
}
