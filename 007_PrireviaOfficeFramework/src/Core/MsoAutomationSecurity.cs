/*
 * Three automation security levels numbered from 1, so zero, the enum's default value, has no
 * name.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoAutomationSecurity
	{
		msoAutomationSecurityLow = 1,
		msoAutomationSecurityByUI = 2,
		msoAutomationSecurityForceDisable = 3
	}
}
