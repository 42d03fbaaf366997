/*
 * Presents a VBA project's reference collection from the VBE interop library, created through the
 * same keyed weak-registry lookup as the other wrappers. Lookups, additions and enumeration return
 * Reference wrappers, and the parent project and VBE are rewrapped as well. Remove works in the
 * other direction: it unwraps a framework reference back to its interop object before handing it
 * to the collection.
 */
namespace Prirevia.Office.Core
{

	public class References : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.References
	{
		public static References Create(Microsoft.Vbe.Interop.References obj)
		{
			References result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new References(obj, key);
			}
			return result;
		}
		public static References Create(object obj)
		{
			return (obj is Microsoft.Vbe.Interop.References) ? Create(obj as Microsoft.Vbe.Interop.References) : obj as References;
		}
		private References(Microsoft.Vbe.Interop.References obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<References>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~References()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}
		/// <summary>
		/// The parent comes back as a VBProject wrapper through the static VBProject.Create.
		/// </summary>
		public Prirevia.Office.Framework.Core.VBProject Parent
		{
			get
			{
				return VBProject.Create(m_obj.Parent);
			}
		}
		public Prirevia.Office.Framework.Core.VBE VBE
		{
			get
			{
				return Prirevia.Office.Core.VBE.Create(m_obj.VBE);
			}
		}
		/// <summary>
		/// The interop collection adds the reference and returns it. The result is wrapped through
		/// Reference.Create, which gives null if nothing comes back.
		/// </summary>
		public Prirevia.Office.Framework.Core.Reference AddFromFile(string FileName)
		{
			return Reference.Create(m_obj.AddFromFile(FileName));
		}
		public Prirevia.Office.Framework.Core.Reference AddFromGuid(string guid, int Major, int Minor)
		{
			return Reference.Create(m_obj.AddFromGuid(guid, Major, Minor));
		}
		/// <summary>
		/// Rebuilds m_Enumerable from the interop collection on every call and enumerates that
		/// copy, so references added or removed during the loop don't affect it.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.Reference>();
			foreach (Microsoft.Vbe.Interop.Reference obj in m_obj)
			{
				m_Enumerable.Add(Reference.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}
		/// <summary>
		/// Index is passed through as an object for the interop Item to interpret, and the result
		/// is wrapped.
		/// </summary>
		public Prirevia.Office.Framework.Core.Reference Item(object index)
		{
			return Reference.Create(m_obj.Item(index));
		}
		public void Remove(Prirevia.Office.Framework.Core.Reference Reference)
		{
			// Wrappers are unwrapped to their interop reference before the cast; passing another
			// type throws InvalidCastException.
			object target = (Reference is Prirevia.Office.Framework.IWrapperObject) ? ((Prirevia.Office.Framework.IWrapperObject)Reference).UnderlyingCOMObject : Reference;
			m_obj.Remove((Microsoft.Vbe.Interop.Reference)target);
		}
		private Microsoft.Vbe.Interop.References m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<References> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<References>();
		private Prirevia.Office.Wrappers.WeakWrapper<References> m_WeakWrapper;
		private System.Collections.Generic.List<Prirevia.Office.Framework.Core.Reference> m_Enumerable;
	}
}
