namespace Prirevia.Office.Core
{
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps an IMsoEServicesDialog object, with one cached wrapper per underlying object.
	/// </summary>
	public class IMsoEServicesDialog : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.IMsoEServicesDialog
	{
		Microsoft.Office.Core.IMsoEServicesDialog m_obj;
		Wrappers.WeakWrapper<IMsoEServicesDialog> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<IMsoEServicesDialog> s_Instances =
			new Wrappers.WrapperDictionary<IMsoEServicesDialog>();
		
		/// <summary>
		/// Null input gives null. Otherwise it returns the existing wrapper or constructs one that
		/// registers itself.
		/// </summary>
		public static IMsoEServicesDialog Create(Microsoft.Office.Core.IMsoEServicesDialog obj)
		{
			IMsoEServicesDialog instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new IMsoEServicesDialog(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// An already-wrapped object passes through unchanged, and anything else unrelated gives
		/// null.
		/// </summary>
		public static IMsoEServicesDialog Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.IMsoEServicesDialog))
			{
				return obj as IMsoEServicesDialog;
			}
			
			return Create(obj as Microsoft.Office.Core.IMsoEServicesDialog);
		}	
		
		/// <summary>
		/// m_obj is set before the wrapper becomes visible in the shared cache.
		/// </summary>
		private IMsoEServicesDialog(Microsoft.Office.Core.IMsoEServicesDialog obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<IMsoEServicesDialog>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// Unregisters the weak entry so the cache does not keep stale keys.
		/// </summary>
		~IMsoEServicesDialog()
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
		/// Adds the specified domain string to the list of trusted domains for the
		/// Smart Document.
		/// </summary>
		public void AddTrustedDomain(string Domain)
		{
			m_obj.AddTrustedDomain(Domain);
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
		
		/// <summary>Returns the string of text displayed in the dialog box's status bar.</summary>
		public string ApplicationName
		{
			get
			{
				return m_obj.ApplicationName;
			}
		}	
		
		/// <summary>
		/// Returns a reference to the collection of ClipArt objects attached to an
		/// object. For more information see the Information about Programming
		/// Microsoft Office.
		/// </summary>
		public object ClipArt
		{
			get
			{
				return m_obj.ClipArt;
			}
		}	
		
		/// <summary>Closes the Choose Document Behavior dialog box.</summary>
		public void Close(bool ApplyWebComponentChanges)
		{
			m_obj.Close(ApplyWebComponentChanges);
		}	
		
		/// <summary>
		/// Returns a reference to the collection of WebComponent objects attached
		/// to an object. For more information about using CommandBar controls, see
		/// the Information about Programming Microsoft Office.
		/// </summary>
		public object WebComponent
		{
			get
			{
				return m_obj.WebComponent;
			}
		}	
		
	}
}
