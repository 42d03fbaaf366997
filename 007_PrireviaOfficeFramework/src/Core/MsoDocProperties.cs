/*
 * Document property value types numbered 1 to 5, from number through float.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoDocProperties
	{
		msoPropertyTypeNumber = 1,
		msoPropertyTypeBoolean = 2,
		msoPropertyTypeDate = 3,
		msoPropertyTypeString = 4,
		msoPropertyTypeFloat = 5
	}
}
