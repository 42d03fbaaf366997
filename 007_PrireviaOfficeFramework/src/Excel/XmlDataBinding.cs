namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Defines a connection to an XML data source; this connection is used by an XmlMap object to determine what data populates its mapped cells.
	/// </summary>
	public interface XmlDataBinding
	{
		/// <summary>
		/// Default member of the data binding; its text comes from the wrapped COM object.
		/// </summary>
		string _Default { get; }

		/// <summary>
		/// Gets the top-level Application object.
		/// </summary>
		Application Application { get; }

		/// <summary>
		/// Clears any custom connection settings on the XmlDataBinding object, restoring the connection settings of the original data source.
		/// </summary>
		/// <remarks>
		/// Microsoft Office Excel 2007 creates an XmlDataBinding object for every XmlMap object defined as a part of an XML data structure. These data bindings specify the connection settings needed by Excel to refresh the data from a local or remote data source. If the XmlDataBinding object does not specify connection settings, Excel uses the XML data source that the XmlMap object was created from; otherwise, they are cached and used for refreshing data. Use the LoadSettings property to load connection settings from a specific URL, and ClearSettings to clear previously set connection settings.
		/// 
		///These methods are useful when you want to load connection settings for a data binding from a specific file, such as a custom data connection (.odc) file.
		/// </remarks>
		void ClearSettings();

		/// <summary>
		/// Gets a value that indicates the application in which this object was created.
		/// </summary>
		XlCreator Creator { get; }

		/// <summary>
		/// Determines whether the specified object wraps the same underlying object.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		bool Equals(object x);

		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns></returns>
		int GetHashCode();

		/// <summary>
		/// Loads connection settings for the data binding from the data connection (.odc) file specified by Url.
		/// </summary>
		/// <param name="Url"></param>
		/// <remarks>
		/// Microsoft Office Excel 2007 creates an XmlDataBinding object for every XmlMap object defined as a part of an XML data structure. These data bindings specify the connection settings needed by Excel to refresh the data from a local or remote data source. If the XmlDataBinding object does not specify connection settings, Excel uses the XML data source that the XmlMap object was created from; otherwise, they are cached and used for refreshing data. Use the LoadSettings property to load connection settings from a specific URL, and ClearSettings to clear previously set connection settings.
		/// 
		///These methods are useful when you want to load connection settings for a data binding from a specific file, such as a custom data connection (.odc) file.
		/// 
		///If empty connection settings are found in the specified .odc file, Excel stops loading, and the data binding connection settings remain unchanged.
		///</remarks>
		void LoadSettings(string Url);

		/// <summary>
		/// Refreshes the data associated with the data binding.
		/// </summary>
		XlXmlImportResult Refresh();

		/// <summary>
		/// Gets the XML source file associated with this XmlDataBinding object, or indicates that the data binding is not based on an XML source.
		/// </summary>
		string SourceUrl { get; }

		/// <summary>
		/// Gets the wrapped COM object.
		/// </summary>
		object UnderlyingCOMObject { get; }
	}
}
