/*
 * Presents a VBA project reference from the VBE interop library through the framework Reference
 * interface. Create looks the interop object up by key in a static weak registry and only
 * constructs a self-registering wrapper when Find misses. The finalizer removes the entry. The
 * properties are read-only forwards, and Collection and VBE are rewrapped through
 * References.Create and VBE.Create.
 */
namespace Prirevia.Office.Core
{

	public class Reference : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.Reference
	{
		/// <summary>
		/// A null reference gives null. Otherwise a registered wrapper is reused, or a new one is
		/// constructed and added to s_Instances.
		/// </summary>
		public static Reference Create(Microsoft.Vbe.Interop.Reference obj)
		{
			Reference result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new Reference(obj, key);
			}
			return result;
		}
		public static Reference Create(object obj)
		{
			// An interop reference is wrapped, a Reference wrapper is returned as is, and anything
			// else gives null.
			return (obj is Microsoft.Vbe.Interop.Reference) ? Create(obj as Microsoft.Vbe.Interop.Reference) : obj as Reference;
		}
		private Reference(Microsoft.Vbe.Interop.Reference obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Reference>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~Reference()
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
		public bool BuiltIn
		{
			get
			{
				return m_obj.BuiltIn;
			}
		}
		public Prirevia.Office.Framework.Core.References Collection
		{
			get
			{
				return References.Create(m_obj.Collection);
			}
		}
		public string Description
		{
			get
			{
				return m_obj.Description;
			}
		}
		public string FullPath
		{
			get
			{
				return m_obj.FullPath;
			}
		}
		public string Guid
		{
			get
			{
				return m_obj.Guid;
			}
		}
		public bool IsBroken
		{
			get
			{
				return m_obj.IsBroken;
			}
		}
		public int Major
		{
			get
			{
				return m_obj.Major;
			}
		}
		public int Minor
		{
			get
			{
				return m_obj.Minor;
			}
		}
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
		}
		/// <summary>
		/// The interop kind is cast to the framework enum by numeric value, so the two enums must
		/// keep matching numbers.
		/// </summary>
		public Prirevia.Office.Framework.Core.vbext_RefKind Type
		{
			get
			{
				return (Prirevia.Office.Framework.Core.vbext_RefKind)m_obj.Type;
			}
		}
		public Prirevia.Office.Framework.Core.VBE VBE
		{
			get
			{
				return Prirevia.Office.Core.VBE.Create(m_obj.VBE);
			}
		}
		private Microsoft.Vbe.Interop.Reference m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<Reference> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Reference>();
		private Prirevia.Office.Wrappers.WeakWrapper<Reference> m_WeakWrapper;
	}
}
