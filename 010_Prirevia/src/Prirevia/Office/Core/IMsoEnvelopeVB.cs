namespace Prirevia.Office.Core
{
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps one IMsoEnvelopeVB COM object. At most one live wrapper exists per underlying object,
	/// so callers can compare wrappers by reference.
	/// </summary>
	public class IMsoEnvelopeVB : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.IMsoEnvelopeVB
	{
		Microsoft.Office.Core.IMsoEnvelopeVB m_obj;
		Wrappers.WeakWrapper<IMsoEnvelopeVB> m_WeakWrapper;
		
		/// <summary>
		/// Cache of live wrappers keyed by the COM object. Entries are weak, so the cache alone
		/// does not keep a wrapper alive.
		/// </summary>
		static Wrappers.WrapperDictionary<IMsoEnvelopeVB> s_Instances =
			new Wrappers.WrapperDictionary<IMsoEnvelopeVB>();
		
		/// <summary>
		/// Returns null for null input. Otherwise it returns the cached wrapper for this object, or
		/// builds and registers a new one.
		/// </summary>
		public static IMsoEnvelopeVB Create(Microsoft.Office.Core.IMsoEnvelopeVB obj)
		{
			IMsoEnvelopeVB instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					// The constructor registers itself in s_Instances, so nothing is added here.
					instance = new IMsoEnvelopeVB(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// A non-COM argument is returned as a wrapper when it already is one, and as null for
		/// anything else. A wrapper passed in is therefore never wrapped twice.
		/// </summary>
		public static IMsoEnvelopeVB Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.IMsoEnvelopeVB))
			{
				return obj as IMsoEnvelopeVB;
			}
			
			return Create(obj as Microsoft.Office.Core.IMsoEnvelopeVB);
		}	
		
		private IMsoEnvelopeVB(Microsoft.Office.Core.IMsoEnvelopeVB obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			// Registration happens last, once m_obj is set, so a lookup never finds a wrapper
			// without its object.
			m_WeakWrapper = new Wrappers.WeakWrapper<IMsoEnvelopeVB>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// Drops the cache entry when the wrapper is collected, so a later Create builds a fresh
		/// wrapper.
		/// </summary>
		~IMsoEnvelopeVB()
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
		/// Returns a reference to the collection of CommandBar objects attached to
		/// an object. For more information about using CommandBar controls, see
		/// the Information about Programming Microsoft Office.
		/// </summary>
		public object CommandBars
		{
			get
			{
				return m_obj.CommandBars;
			}
		}	
		
		/// <summary>
		/// Returns/sets the text displayed as the introductory text in an email
		/// Envelope.
		/// </summary>
		public string Introduction
		{
			get
			{
				return m_obj.Introduction;
			}
			set
			{
				m_obj.Introduction = value;
			}
		}	
		
		/// <summary>
		/// Returns a direct pointer into the Visual Basic Editor object model.
		/// This is the equivalent of ThisWorkbook in Excel, or ThisDocument in Word. 
		/// This provides direct per-object access to any UI extension an object allows.
		/// </summary>
		public object Item
		{
			get
			{
				return m_obj.Item;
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
		
	}
}
