/*
 * Declares a collection of VBComponent items that can be counted, enumerated, looked up by an
 * untyped index, added by type or ProgId, imported and removed.
 */
namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// VBComponents Interface
	/// </summary>
	public interface VBComponents
	{
		int Count{get;}
		VBProject Parent {get;}
		VBE VBE {get;}
		VBComponent Add(vbext_ComponentType ComponentType);
		VBComponent AddCustom(string ProgId);
		VBComponent AddMTDesigner(int index=0);
		System.Collections.IEnumerator GetEnumerator();
		VBComponent Import(string FileName);
		VBComponent Item(object index);
		void Remove(object vbComponent);
	}
}
