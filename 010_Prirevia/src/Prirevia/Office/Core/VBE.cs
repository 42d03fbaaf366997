/*
 * Presents the VBA editor root object from the VBE interop library, reached through the same keyed
 * weak-registry Create as the other wrappers. Most properties forward and rewrap: projects, the
 * selected component, code panes, add-ins, command bars and events each come back through their
 * own Create. Windows, the main window and the active window are returned as the raw interop
 * objects. The two setters take framework values and unwrap them to interop objects before
 * assigning.
 */
namespace Prirevia.Office.Core
{

	public class VBE : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.VBE
	{
		/// <summary>
		/// A null editor object gives null. Otherwise the wrapper registered under its key is
		/// reused, or a new one is built and registered.
		/// </summary>
		public static VBE Create(Microsoft.Vbe.Interop.VBE obj)
		{
			VBE result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new VBE(obj, key);
			}
			return result;
		}
		public static VBE Create(object obj)
		{
			return (obj is Microsoft.Vbe.Interop.VBE) ? Create(obj as Microsoft.Vbe.Interop.VBE) : obj as VBE;
		}
		private VBE(Microsoft.Vbe.Interop.VBE obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<VBE>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~VBE()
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
		/// <summary>
		/// The getter wraps the current interop code pane, so a null active pane comes back as
		/// null.
		/// </summary>
		public Prirevia.Office.Framework.Core.CodePane ActiveCodePane
		{
			get
			{
				return CodePane.Create(m_obj.ActiveCodePane);
			}
			set
			{
				// A wrapper is unwrapped to its interop code pane; any other value is cast to the
				// interop type through object, and a wrong type throws InvalidCastException.
				Prirevia.Office.Framework.IWrapperObject wrapper = value as Prirevia.Office.Framework.IWrapperObject;
				m_obj.ActiveCodePane = (Microsoft.Vbe.Interop.CodePane)(wrapper != null ? wrapper.UnderlyingCOMObject : value);
			}
		}
		/// <summary>
		/// The getter wraps the active interop project through VBProject.Create.
		/// </summary>
		public Prirevia.Office.Framework.Core.VBProject ActiveVBProject
		{
			get
			{
				return VBProject.Create(m_obj.ActiveVBProject);
			}
			set
			{
				// As with ActiveCodePane, a wrapper is unwrapped to its interop project before the
				// cast.
				Prirevia.Office.Framework.IWrapperObject wrapper = value as Prirevia.Office.Framework.IWrapperObject;
				m_obj.ActiveVBProject = (Microsoft.Vbe.Interop.VBProject)(wrapper != null ? wrapper.UnderlyingCOMObject : value);
			}
		}
		public object ActiveWindow
		{
			get
			{
				return m_obj.ActiveWindow;
			}
		}
		public Prirevia.Office.Framework.Core.Addins Addins
		{
			get
			{
				return Prirevia.Office.Core.Addins.Create(m_obj.Addins);
			}
		}
		public Prirevia.Office.Framework.Core.CodePanes CodePanes
		{
			get
			{
				return Prirevia.Office.Core.CodePanes.Create(m_obj.CodePanes);
			}
		}
		public Prirevia.Office.Framework.Core.CommandBars CommandBars
		{
			get
			{
				return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars);
			}
		}
		public Prirevia.Office.Framework.Core.Events Events
		{
			get
			{
				return Prirevia.Office.Core.Events.Create(m_obj.Events);
			}
		}
		public object MainWindow
		{
			get
			{
				return m_obj.MainWindow;
			}
		}
		/// <summary>
		/// Wrapped through VBComponent.Create, so a null selection comes back as null rather than
		/// as an empty wrapper.
		/// </summary>
		public Prirevia.Office.Framework.Core.VBComponent SelectedVBComponent
		{
			get
			{
				return VBComponent.Create(m_obj.SelectedVBComponent);
			}
		}
		/// <summary>
		/// Each read wraps the current interop projects collection, and the registry lookup in
		/// Create returns a registered wrapper when Find finds one.
		/// </summary>
		public Prirevia.Office.Framework.Core.VBProjects VBProjects
		{
			get
			{
				return Prirevia.Office.Core.VBProjects.Create(m_obj.VBProjects);
			}
		}
		public string Version
		{
			get
			{
				return m_obj.Version;
			}
		}
		public object Windows
		{
			get
			{
				return m_obj.Windows;
			}
		}
		private Microsoft.Vbe.Interop.VBE m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<VBE> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<VBE>();
		private Prirevia.Office.Wrappers.WeakWrapper<VBE> m_WeakWrapper;
	}
}
