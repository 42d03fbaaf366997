/*
 * Presents a VBA project from the VBE interop library through the framework VBProject interface.
 * The static Create keys the interop object into a weak registry, reusing a wrapper that is found
 * and otherwise constructing one that registers itself. The finalizer removes the entry.
 * Properties forward to the interop project: the name, description, build file and help fields are
 * written straight through, and the references, components, owning collection and VBE are
 * rewrapped before they are returned.
 */
namespace Prirevia.Office.Core
{

	public class VBProject : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.VBProject
	{
		/// <summary>
		/// Null in gives null out. A registry hit skips construction, and a miss builds a wrapper
		/// that adds itself to s_Instances.
		/// </summary>
		public static VBProject Create(Microsoft.Vbe.Interop.VBProject obj)
		{
			VBProject result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new VBProject(obj, key);
			}
			return result;
		}
		public Prirevia.Office.Framework.Core.VBProject Create(object obj)
		{
			return (obj is Microsoft.Vbe.Interop.VBProject) ? Create(obj as Microsoft.Vbe.Interop.VBProject) : obj as VBProject;
		}
		private VBProject(Microsoft.Vbe.Interop.VBProject obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<VBProject>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~VBProject()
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
		public object Application
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// BuildFileName, Description, HelpContextID, HelpFile and Name are settable and assign the
		/// interop project's property directly, with no checks here.
		/// </summary>
		public string BuildFileName
		{
			get
			{
				return m_obj.BuildFileName;
			}
			set
			{
				m_obj.BuildFileName = value;
			}
		}
		public Prirevia.Office.Framework.Core.VBProjects Collection
		{
			get
			{
				return VBProjects.Create(m_obj.Collection);
			}
		}
		public string Description
		{
			get
			{
				return m_obj.Description;
			}
			set
			{
				m_obj.Description = value;
			}
		}
		public string FileName
		{
			get
			{
				return m_obj.FileName;
			}
		}
		public int HelpContextID
		{
			get
			{
				return m_obj.HelpContextID;
			}
			set
			{
				m_obj.HelpContextID = value;
			}
		}
		public string HelpFile
		{
			get
			{
				return m_obj.HelpFile;
			}
			set
			{
				m_obj.HelpFile = value;
			}
		}
		/// <summary>
		/// Mode, Protection and Type all convert interop enums to framework enums by numeric value,
		/// so each pair of enums must keep the same numbers.
		/// </summary>
		public Prirevia.Office.Framework.Core.vbext_VBAMode Mode
		{
			get
			{
				return (Prirevia.Office.Framework.Core.vbext_VBAMode)m_obj.Mode;
			}
		}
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
		public object Parent
		{
			get
			{
				return null;
			}
		}
		public Prirevia.Office.Framework.Core.vbext_ProjectProtection Protection
		{
			get
			{
				return (Prirevia.Office.Framework.Core.vbext_ProjectProtection)m_obj.Protection;
			}
		}
		/// <summary>
		/// Each read wraps the current interop references collection through References.Create,
		/// whose lookup returns a registered wrapper when Find finds one for that key.
		/// </summary>
		public Prirevia.Office.Framework.Core.References References
		{
			get
			{
				return Prirevia.Office.Core.References.Create(m_obj.References);
			}
		}
		public bool Saved
		{
			get
			{
				return m_obj.Saved;
			}
		}
		public Prirevia.Office.Framework.Core.vbext_ProjectType Type
		{
			get
			{
				return (Prirevia.Office.Framework.Core.vbext_ProjectType)m_obj.Type;
			}
		}
		/// <summary>
		/// The component collection comes back wrapped, and its Add, Import and enumeration in turn
		/// return VBComponent wrappers.
		/// </summary>
		public Prirevia.Office.Framework.Core.VBComponents VBComponents
		{
			get
			{
				return Prirevia.Office.Core.VBComponents.Create(m_obj.VBComponents);
			}
		}
		public Prirevia.Office.Framework.Core.VBE VBE
		{
			get
			{
				return Prirevia.Office.Core.VBE.Create(m_obj.VBE);
			}
		}
		public void MakeCompiledFile()
		{
			m_obj.MakeCompiledFile();
		}
		/// <summary>
		/// The file name is passed to the interop SaveAs unchanged.
		/// </summary>
		public void SaveAs(string FileName)
		{
			m_obj.SaveAs(FileName);
		}
		private Microsoft.Vbe.Interop.VBProject m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<VBProject> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<VBProject>();
		private Prirevia.Office.Wrappers.WeakWrapper<VBProject> m_WeakWrapper;
	}
}
