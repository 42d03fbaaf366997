/*
 * Declares a window-side view of a web component with read-only application name and version
 * numbers, the WebComponent itself and CloseWindow.
 */
namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// WebComponentWindowExternal Interface
	/// </summary>
	public interface WebComponentWindowExternal
	{
		object Application {get;}
		string ApplicationName {get;}
		int ApplicationVersion {get;}
		void CloseWindow();
		bool Equals(object x);
		int GetHashCode();
		int InterfaceVersion {get;}
		object UnderlyingCOMObject{get;}
		WebComponent WebComponent {get;}
	}
}
