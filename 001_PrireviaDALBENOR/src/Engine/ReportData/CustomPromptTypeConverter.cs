using System.ComponentModel;
using System.Reflection;
using Prirevia.Office.Framework.Core;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Provides a display name value list binding for the CustomDocumentProperties.
	/// </summary>
	public class CustomPromptTypeConverter : TypeConverter
	{
		/// <summary>
		/// indicates to framework that the values of the name value list are supported through the GetStandardValues method
		/// </summary>
		/// <param name="context">the context of the operation</param>
		/// <returns>returns true to indicate the display name value list is supported</returns>
		public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}
		/// <summary>
		/// indicates to framework only the values in returned in the GetStandardValues is valid
		/// </summary>
		/// <param name="context">the context of the operation</param>
		/// <returns>true to indicate only the items returned by GetStandardValues is valid</returns>
		public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Returns the name array of the Custom Document Properties property of the active document
		/// </summary>
		/// <param name="context">the context of the operation</param>
		/// <returns>the name value list of the standardvalues supported by the combo box</returns>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Lists names only, so duplicate names appear as often as the document holds them;
			// with no active document the list is empty.
			DocumentProperties props = CustomPromptTypeConverter.GetAppCDPs(Service.OfficeManager.ActiveDocument);
			if (props == null)
			{
				return new TypeConverter.StandardValuesCollection(new string[0]);
			}

			// Sized from Count up front; the loop assumes enumeration yields exactly that many
			// properties.
			string[] retVal = new string[props.Count];
			int i = 0;
			foreach (DocumentProperty prop in props)
			{
				retVal[i++] = prop.Name;
			}

			return new TypeConverter.StandardValuesCollection(retVal);
		}
		/// <summary>
		/// Generic method for retrieving the CustomDocumentProperties collection from office
		/// </summary>
		/// <param name="oDoc">the document to get the document properties from</param>
		/// <returns>the Document Properties collection</returns>
		private static DocumentProperties GetAppCDPs(object oDoc)
		{
			if (oDoc == null)
				return null;

			// Read by late binding so the same code works for any Office document object that has
			// this property; a missing property throws.
			object oCDPs = oDoc.GetType().InvokeMember("CustomDocumentProperties",
				BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public, null, oDoc, null);

			// Any other returned type gives null, and an empty list results.
			return oCDPs as DocumentProperties;
		}
	}
}
