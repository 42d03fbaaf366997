/*
 * Presents a VBA component from the VBE interop library. Unlike most wrappers here, Create, the
 * registry and the weak wrapper are typed to the framework VBComponent interface rather than to
 * this class, so a found wrapper is returned as that interface. Lookup follows the usual order: a
 * key from the interop object, then Find, then construct and self-register on a miss. The
 * finalizer unregisters the wrapper. Members forward to the interop component, and the code
 * module, collection, properties and VBE come back wrapped.
 */
namespace Prirevia.Office.Core
{
	public class VBComponent : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.VBComponent
	{
		/// <summary>
		/// The return type is the framework interface because s_Instances.Find yields that type. A
		/// null component gives null.
		/// </summary>
		public static Prirevia.Office.Framework.Core.VBComponent Create(Microsoft.Vbe.Interop.VBComponent obj)
		{
			Prirevia.Office.Framework.Core.VBComponent result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new VBComponent(obj, key);
			}
			return result;
		}
		public static Prirevia.Office.Framework.Core.VBComponent Create(object obj)
		{
			// Wraps an interop component, passes through any object that already implements the
			// framework interface, and returns null for anything else.
			return (obj is Microsoft.Vbe.Interop.VBComponent) ? Create(obj as Microsoft.Vbe.Interop.VBComponent) : obj as Prirevia.Office.Framework.Core.VBComponent;
		}
		private VBComponent(Microsoft.Vbe.Interop.VBComponent obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Framework.Core.VBComponent>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~VBComponent()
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
		public Prirevia.Office.Framework.Core.CodeModule CodeModule
		{
			get
			{
				return Prirevia.Office.Core.CodeModule.Create(m_obj.CodeModule);
			}
		}
		public Prirevia.Office.Framework.Core.VBComponents Collection
		{
			get
			{
				return VBComponents.Create(m_obj.Collection);
			}
		}
		public object Designer
		{
			get
			{
				return m_obj.Designer;
			}
		}
		public string DesignerID
		{
			get
			{
				return m_obj.DesignerID;
			}
		}
		public bool HasOpenDesigner
		{
			get
			{
				return m_obj.HasOpenDesigner;
			}
		}
		/// <summary>
		/// Name is the only property here with a setter, and it writes straight through to the
		/// interop component.
		/// </summary>
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
            set
            {
                m_obj.Name = value;
            }
		}
		public Prirevia.Office.Framework.Core.Properties Properties
		{
			get
			{
				return Prirevia.Office.Core.Properties.Create(m_obj.Properties);
			}
		}
		public bool Saved
		{
			get
			{
				return m_obj.Saved;
			}
		}
		/// <summary>
		/// Numeric cast from the interop component-type enum to the framework enum, so both enums
		/// must assign the same values.
		/// </summary>
		public Prirevia.Office.Framework.Core.vbext_ComponentType Type
		{
			get
			{
				return (Prirevia.Office.Framework.Core.vbext_ComponentType)m_obj.Type;
			}
		}
		public Prirevia.Office.Framework.Core.VBE VBE
		{
			get
			{
				return Prirevia.Office.Core.VBE.Create(m_obj.VBE);
			}
		}
		public void Activate()
		{
			m_obj.Activate();
		}
		public object DesignerWindow()
		{
			return m_obj.DesignerWindow();
		}
		public void Export(string FileName)
		{
			m_obj.Export(FileName);
		}
		private Microsoft.Vbe.Interop.VBComponent m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Framework.Core.VBComponent> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Framework.Core.VBComponent>();
		private Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Framework.Core.VBComponent> m_WeakWrapper;
	}
}
