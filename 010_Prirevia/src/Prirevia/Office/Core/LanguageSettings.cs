namespace Prirevia.Office.Core
{
	using Framework.Core;
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps a LanguageSettings object, with at most one live wrapper per underlying object.
	/// </summary>
	public class LanguageSettings : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.LanguageSettings
	{
		Microsoft.Office.Core.LanguageSettings m_obj;
		Wrappers.WeakWrapper<LanguageSettings> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<LanguageSettings> s_Instances =
			new Wrappers.WrapperDictionary<LanguageSettings>();
		
		/// <summary>
		/// Returns null for null input. The WeakKey identifies obj, and Find reuses its wrapper if
		/// one is still alive.
		/// </summary>
		public static LanguageSettings Create(Microsoft.Office.Core.LanguageSettings obj)
		{
			LanguageSettings instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new LanguageSettings(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// A wrapper passed in is returned as-is. Objects of other types give null rather than an
		/// exception.
		/// </summary>
		public static LanguageSettings Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.LanguageSettings))
			{
				return obj as LanguageSettings;
			}
			
			return Create(obj as Microsoft.Office.Core.LanguageSettings);
		}	
		
		private LanguageSettings(Microsoft.Office.Core.LanguageSettings obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<LanguageSettings>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// The finalizer removes the cache entry, so the next Create makes a new wrapper.
		/// </summary>
		~LanguageSettings()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <summary>Underlying COM object.</summary>
		public object UnderlyingCOMObject
		{
			get
			{  
				return m_obj;
			}
		}	
		
		/// <summary>
		/// Returns a reference to the parent Application object for an object.
		/// </summary>
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}	
		
		/// <summary>
		/// Returns the four-character constant that specifies the creator of an
		/// object. Read-only Long.
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}	
		
		/// <summary>
		/// Returns a reference to the parent object for an object. For example, for
		/// a CommandBar object, the parent is an Application object; for a Toolbar
		/// object, the parent is a Global object.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}	
		
		/// <summary>
		/// Returns True if the language corresponding to the given Language ID is
		/// preferred for editing.
		/// </summary>
		public int get_LanguageID(Prirevia.Office.Framework.Core.MsoAppLanguageID Id)
		{
			return m_obj.get_LanguageID(((Microsoft.Office.Core.MsoAppLanguageID)(Id)));
		}	
		
		public bool get_LanguagePreferredForEditing(Prirevia.Office.Framework.Core.MsoLanguageID lid)
		{
			return m_obj.get_LanguagePreferredForEditing(((Microsoft.Office.Core.MsoLanguageID)(lid)));
		}	
		
	}
}
