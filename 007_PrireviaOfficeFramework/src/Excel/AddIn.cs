/*
 * Declares an add-in with read-only identity and document fields such as name, path, CLSID,
 * progID, author and title, plus one writable flag, Installed.
 */
namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// AddIn Interface
	/// </summary>
	public interface AddIn
	{
		Application Application {get;}
		string Author {get;}
		string CLSID {get;}
		string Comments {get;}
		XlCreator Creator {get;}
		bool Equals(object x);
		string FullName {get;}
		int GetHashCode();
		bool Installed {get;set;}
		string Keywords {get;}
		string Name {get;}
		string Path {get;}
		string progID {get;}
		string Subject {get;}
		string Title {get;}
		object UnderlyingCOMObject{get;}
	}
}
