/*
 * Declares formatting for a web component: settable size, HTML, name, URL and preview graphic, a
 * LaunchPropertiesWindow call, and Application and Parent links.
 */
namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// WebComponentFormat Interface
	/// </summary>
	public interface WebComponentFormat
	{
		object Application {get;}
		bool Equals(object x);
		int GetHashCode();
		int Height {get;set;}
		string HTML {get;set;}
		void LaunchPropertiesWindow();
		string Name {get;set;}
		object Parent {get;}
		string PreviewGraphic {get;set;}
		object UnderlyingCOMObject{get;}
		string URL {get;set;}
		int Width {get;set;}
	}
}
