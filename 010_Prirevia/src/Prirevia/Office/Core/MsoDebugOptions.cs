namespace Prirevia.Office.Core
{
	using System;
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps an MsoDebugOptions object, with one cached wrapper per underlying object.
	/// </summary>
	public class MsoDebugOptions : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.MsoDebugOptions
	{
		Microsoft.Office.Core.MsoDebugOptions m_obj;
		Wrappers.WeakWrapper<MsoDebugOptions> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<MsoDebugOptions> s_Instances =
			new Wrappers.WrapperDictionary<MsoDebugOptions>();
		
		/// <summary>
		/// Null input gives null. Otherwise it returns the cached or newly registered wrapper.
		/// </summary>
		public static MsoDebugOptions Create(Microsoft.Office.Core.MsoDebugOptions obj)
		{
			MsoDebugOptions instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new MsoDebugOptions(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Objects that are not the interop type come back as an existing wrapper or as null.
		/// </summary>
		public static MsoDebugOptions Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.MsoDebugOptions))
			{
				return obj as MsoDebugOptions;
			}
			
			return Create(obj as Microsoft.Office.Core.MsoDebugOptions);
		}	
		
		private MsoDebugOptions(Microsoft.Office.Core.MsoDebugOptions obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<MsoDebugOptions>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// Removes the weak cache entry once this wrapper is finalized.
		/// </summary>
		~MsoDebugOptions()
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
		/// Determines which feature's to report. Read/write Integer. Use feature
		/// values to limit debug reports to the feature of interest. The available
		/// constant values are:
		/// 0 – No filter. Report all features.
		/// 1 – Automation features, such as dialogs.
		/// 2 – The scriptable object model.
		/// </summary>
		public int FeatureReports
		{
			get
			{
				return m_obj.FeatureReports;
			}
			set
			{
				m_obj.FeatureReports = value;
			}
		}	
		
		/// <summary>
		/// Debug output goes to the operating environment debugger. Read/Write
		/// Boolean.Set to True to report to the debugger.
		/// </summary>
		public bool OutputToDebugger
		{
			get
			{
				return m_obj.OutputToDebugger;
			}
			set
			{
				m_obj.OutputToDebugger = value;
			}
		}	
		
		/// <summary>
		/// Debug output goes to a file. Read/Write Boolean. Set to True to report
		/// to a file. The file name pattern is    dbg%04X%04X.log
		/// are lo and hi 16bit values of tick counter. The file is saved always to
		/// the Current Directory
		/// </summary>
		public bool OutputToFile
		{
			get
			{
				return m_obj.OutputToFile;
			}
			set
			{
				m_obj.OutputToFile = value;
			}
		}	
		
		/// <summary>
		/// Debug output goes to a message box. Read/Write Boolean. Set to True to
		/// report to the message box
		/// </summary>
		public bool OutputToMessageBox
		{
			get
			{
				return m_obj.OutputToMessageBox;
			}
			set
			{
				m_obj.OutputToMessageBox = value;
			}
		}	
		
	}
}
