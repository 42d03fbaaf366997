namespace Prirevia.Office.Core
{
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps an MsoEnvelope object. Its wrapper cache is separate from the one for IMsoEnvelopeVB,
	/// so the same COM object can have one wrapper of each type.
	/// </summary>
	public class MsoEnvelope : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.MsoEnvelope
	{
		Microsoft.Office.Core.MsoEnvelope m_obj;
		Wrappers.WeakWrapper<MsoEnvelope> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<MsoEnvelope> s_Instances =
			new Wrappers.WrapperDictionary<MsoEnvelope>();
		
		/// <summary>
		/// Null gives null. Otherwise it returns the single live wrapper for obj.
		/// </summary>
		public static MsoEnvelope Create(Microsoft.Office.Core.MsoEnvelope obj)
		{
			MsoEnvelope instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new MsoEnvelope(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// A wrapper passes through, and unrelated objects give null rather than throwing.
		/// </summary>
		public static MsoEnvelope Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.MsoEnvelope))
			{
				return obj as MsoEnvelope;
			}
			
			return Create(obj as Microsoft.Office.Core.MsoEnvelope);
		}	
		
		/// <summary>
		/// The field is assigned before the wrapper is published to s_Instances.
		/// </summary>
		private MsoEnvelope(Microsoft.Office.Core.MsoEnvelope obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<MsoEnvelope>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// Clears the cache entry when the wrapper is collected.
		/// </summary>
		~MsoEnvelope()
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
