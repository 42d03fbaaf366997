/*
 * Declares a web component's property set. It resembles WebComponentFormat but adds PreviewHTML
 * and Tag and exposes Shape instead of Application and Parent.
 */
namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// WebComponentProperties Interface
	/// </summary>
	public interface WebComponentProperties
	{
		bool Equals(object x);
		int GetHashCode();
		int Height {get;set;}
		string HTML {get;set;}
		string Name {get;set;}
		string PreviewGraphic {get;set;}
		string PreviewHTML {get;set;}
		object Shape {get;}
		string Tag {get;set;}
		object UnderlyingCOMObject{get;}
		string URL {get;set;}
		int Width {get;set;}
	}
}
