/*
 * Wraps an envelope-events COM object and keeps the wrappers in the shared s_Instances registry,
 * so later lookups can reuse them; every call goes straight to the COM object.
 */
namespace Prirevia.Office.Core
{
	using Office = Microsoft.Office.Core;
	
	public class IMsoEnvelopeVBEvents : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.IMsoEnvelopeVBEvents
	{				
		Microsoft.Office.Core.IMsoEnvelopeVBEvents m_obj;
		Wrappers.WeakWrapper<IMsoEnvelopeVBEvents> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<IMsoEnvelopeVBEvents> s_Instances =
			new Wrappers.WrapperDictionary<IMsoEnvelopeVBEvents>();
		
		/// <summary>
		/// A null argument yields null; otherwise a key built from obj is looked up, and a new
		/// wrapper is built only when Find returns none.
		/// </summary>
		public static IMsoEnvelopeVBEvents Create(Microsoft.Office.Core.IMsoEnvelopeVBEvents obj)
		{
			IMsoEnvelopeVBEvents instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new IMsoEnvelopeVBEvents(obj, key);
				}
			}
			
			return instance;
		}
		
		public static IMsoEnvelopeVBEvents Create(object obj)
		{
			// An object that is already this wrapper class is returned as is; any other value,
			// including null, gives null.
			if(!(obj is Microsoft.Office.Core.IMsoEnvelopeVBEvents))
			{
				return obj as IMsoEnvelopeVBEvents;
			}
			
			return Create(obj as Microsoft.Office.Core.IMsoEnvelopeVBEvents);
		}	
		
		private IMsoEnvelopeVBEvents(Microsoft.Office.Core.IMsoEnvelopeVBEvents obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<IMsoEnvelopeVBEvents>(key, this);
			// This registration is what lets later Create calls reuse the wrapper; the finalizer
			// removes it.
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		~IMsoEnvelopeVBEvents()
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

		public void EnvelopeHide()
		{
			m_obj.EnvelopeHide();
		}	
		
		public void EnvelopeShow()
		{
			m_obj.EnvelopeShow();
		}	
		
	}
}
