/*
 * Presents the VBA component collection of a project from the VBE interop library, built and
 * registered through the same keyed weak-registry Create as the other wrappers. Each method that
 * yields a component (Add, AddCustom, AddMTDesigner, Import, Item, enumeration) wraps the result
 * with VBComponent.Create. Parent and VBE are rewrapped too. Remove, by contrast, takes an untyped
 * argument and hands it to the interop collection after a direct cast.
 */
namespace Prirevia.Office.Core
{
	public class VBComponents : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.VBComponents
	{
		public static VBComponents Create(Microsoft.Vbe.Interop.VBComponents obj)
		{
			VBComponents result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new VBComponents(obj, key);
			}
			return result;
		}
		public static VBComponents Create(object obj)
		{
			return (obj is Microsoft.Vbe.Interop.VBComponents) ? Create(obj as Microsoft.Vbe.Interop.VBComponents) : obj as VBComponents;
		}
		private VBComponents(Microsoft.Vbe.Interop.VBComponents obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<VBComponents>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~VBComponents()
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
		/// componentType is cast by numeric value to the interop enum, so the framework enum must
		/// mirror its numbers. The new component is wrapped before it is returned.
		/// </summary>
		public Prirevia.Office.Framework.Core.VBComponent Add(Prirevia.Office.Framework.Core.vbext_ComponentType componentType)
		{
			return VBComponent.Create(m_obj.Add((Microsoft.Vbe.Interop.vbext_ComponentType)componentType));
		}
		public Prirevia.Office.Framework.Core.VBComponent AddCustom(string ProgId)
		{
			return VBComponent.Create(m_obj.AddCustom(ProgId));
		}
		/// <summary>
		/// AddMTDesigner is reached through the interop _VBComponents interface, and index defaults
		/// to 0 when omitted.
		/// </summary>
		public Prirevia.Office.Framework.Core.VBComponent AddMTDesigner(int index = 0)
		{
			return VBComponent.Create((m_obj as Microsoft.Vbe.Interop._VBComponents).AddMTDesigner(index));
		}
		/// <summary>
		/// Every call copies the current components into a new wrapped list and enumerates that
		/// copy, so components imported or removed during the loop don't change what it visits.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.VBComponent>();
			foreach (Microsoft.Vbe.Interop.VBComponent obj in m_obj)
			{
				m_Enumerable.Add(VBComponent.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}
		/// <summary>
		/// The file is imported by the interop collection, and the component it creates is wrapped
		/// before it is returned.
		/// </summary>
		public Prirevia.Office.Framework.Core.VBComponent Import(string FileName)
		{
			return VBComponent.Create(m_obj.Import(FileName));
		}
		public Prirevia.Office.Framework.Core.VBComponent Item(object index)
		{
			return VBComponent.Create(m_obj.Item(index));
		}
		/// <summary>
		/// Expects the interop component itself, such as a wrapper's UnderlyingCOMObject. A
		/// framework wrapper or any other type fails the cast with InvalidCastException, and null
		/// is passed on as null.
		/// </summary>
		public void Remove(object vbComponent)
		{
			m_obj.Remove((Microsoft.Vbe.Interop.VBComponent)vbComponent);
		}
		private Microsoft.Vbe.Interop.VBComponents m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<VBComponents> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<VBComponents>();
		private Prirevia.Office.Wrappers.WeakWrapper<VBComponents> m_WeakWrapper;
		private System.Collections.Generic.List<Prirevia.Office.Framework.Core.VBComponent> m_Enumerable;
	}
}
