/*
 * Declares a web component with settable size, HTML, name and URL, Commit and Revert, a
 * placeholder graphic setter and an untyped Shape.
 */
namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// WebComponent Interface
	/// </summary>
	public interface WebComponent
	{
		void Commit();
		bool Equals(object x);
		int GetHashCode();
		int Height {get;set;}
		string HTML {get;set;}
		string Name {get;set;}
		void Revert();
		void SetPlaceHolderGraphic(string PlaceHolderGraphic);
		object Shape {get;}
		object UnderlyingCOMObject{get;}
		string URL {get;set;}
		int Width {get;set;}
	}
}
