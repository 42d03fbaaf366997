/*
 * Declares one web page font setting: proportional and fixed-width font names, each paired with a
 * float size, plus Application and Creator.
 */
namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// WebPageFont Interface
	/// </summary>
	public interface WebPageFont
	{
		object Application {get;}
		int Creator{get;}
		bool Equals(object x);
		string FixedWidthFont {get;set;}
		float FixedWidthFontSize {get;set;}
		int GetHashCode();
		string ProportionalFont {get;set;}
		float ProportionalFontSize {get;set;}
		object UnderlyingCOMObject{get;}
	}
}
