namespace Prirevia.Office.Core
{
	using System;
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps a NewFile object, with one cached wrapper per underlying object.
	/// </summary>
	public class NewFile : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.NewFile
	{
		Microsoft.Office.Core.NewFile m_obj;
		Wrappers.WeakWrapper<NewFile> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<NewFile> s_Instances =
			new Wrappers.WrapperDictionary<NewFile>();
		
		/// <summary>
		/// Null gives null. Otherwise it reuses or creates the wrapper for obj.
		/// </summary>
		public static NewFile Create(Microsoft.Office.Core.NewFile obj)
		{
			NewFile instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new NewFile(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Only the interop NewFile gets wrapped. Other types are cast to the wrapper type, or give
		/// null.
		/// </summary>
		public static NewFile Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.NewFile))
			{
				return obj as NewFile;
			}
			
			return Create(obj as Microsoft.Office.Core.NewFile);
		}	
		
		private NewFile(Microsoft.Office.Core.NewFile obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<NewFile>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// The finalizer unregisters the weak entry from the cache.
		/// </summary>
		~NewFile()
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
		/// Method to add an item to the New File task pane.
		/// </summary>
		public bool Add(string FileName, object Section, object DisplayName, object Action)
		{
			return m_obj.Add(FileName, Section, DisplayName, Action);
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
		/// Method to remove an item from the New File task pane.
		/// </summary>
		public bool Remove(string FileName, object Section, object DisplayName, object Action)
		{
			return m_obj.Remove(FileName, Section, DisplayName, Action);
		}	
		
	}
}
