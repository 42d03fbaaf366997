/*
 * Wraps an interop Word CalloutFormat and forwards its callout geometry and style members to the
 * COM object in m_obj. Tri-state and callout enums cross between Prirevia.Office.Framework.Core
 * and Microsoft.Office.Core by numeric cast in both directions. AutoLength, Drop, DropType and
 * Length have getters only here. Alongside them the class offers AutomaticLength, CustomDrop,
 * CustomLength and PresetDrop as forwarding methods. Wrappers come from Create, which checks the
 * shared s_Instances registry before constructing a new one.
 */
using System;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Word
{
	
	public class CalloutFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.CalloutFormat
	{
		private Microsoft.Office.Interop.Word.CalloutFormat m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<CalloutFormat> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<CalloutFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<CalloutFormat>();
		/// <summary>
		/// Null input yields null. Otherwise the wrapper Find returns for the WeakKey is reused,
		/// and a new one is built only when Find returns null.
		/// </summary>
		public static CalloutFormat Create(Microsoft.Office.Interop.Word.CalloutFormat obj)
		{
			CalloutFormat retVal = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey search = new Prirevia.Office.Wrappers.WeakKey(obj);
				retVal = s_Instances.Find(search);
				if (retVal == null)
					retVal = new CalloutFormat(obj, search);
			}
			return retVal;
		}
		public static CalloutFormat Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.CalloutFormat))
				return obj as CalloutFormat;
			else
				return CalloutFormat.Create(obj as Microsoft.Office.Interop.Word.CalloutFormat);
		
		}	
		private CalloutFormat(Microsoft.Office.Interop.Word.CalloutFormat obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CalloutFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
	
		~CalloutFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		public object UnderlyingCOMObject
		{
			get{return m_obj;}
		}
		
		#region CalloutFormat Members
		/// <summary>
		/// MsoTriState is cast by number, so the framework values must line up with the Office core
		/// enum's values in both directions.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState Accent
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Accent;
			}
			set
			{
				m_obj.Accent = (Microsoft.Office.Core.MsoTriState)value;
			}
		}
	
		public Prirevia.Office.Framework.Core.MsoCalloutAngleType Angle
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoCalloutAngleType)m_obj.Angle;
			}
			set
			{
				m_obj.Angle = (Microsoft.Office.Core.MsoCalloutAngleType)value;
			}
		}
	
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
	
		public Prirevia.Office.Framework.Core.MsoTriState AutoAttach
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AutoAttach;
			}
			set
			{
				m_obj.AutoAttach = (Microsoft.Office.Core.MsoTriState)value;
			}
		}
		
	
		/// <summary>
		/// Read-only in this wrapper; no setter forwards to the COM property.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState AutoLength
		{
			get{return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AutoLength;}
		}
		
	
		public void AutomaticLength()
		{
			m_obj.AutomaticLength();
		}
	
		public Prirevia.Office.Framework.Core.MsoTriState Border
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Border;
			}
			set
			{
				m_obj.Border = (Microsoft.Office.Core.MsoTriState)value;
			}
		}
		
	
		public int Creator
		{
			get{return m_obj.Creator;}
		}
		
	
		/// <summary>
		/// The float is passed straight to COM with no range check in this class.
		/// </summary>
		public void CustomDrop(float Drop)
		{
			m_obj.CustomDrop(Drop);
		}
	
		public void CustomLength(float Length)
		{
			m_obj.CustomLength(Length);
		}
	
		public float Drop
		{
			get{return m_obj.Drop;}
		}
		
	
		public Prirevia.Office.Framework.Core.MsoCalloutDropType DropType
		{
			get{return (Prirevia.Office.Framework.Core.MsoCalloutDropType)m_obj.DropType;}
		}
		
	
		public float Gap
		{
			get
			{
				return m_obj.Gap;
			}
			set
			{
				m_obj.Gap = value;
			}
		}
		
	
		public float Length
		{
			get{return m_obj.Length;}
		}
		
	
		public object Parent
		{
			get{return m_obj.Parent;}
		}
		
	
		/// <summary>
		/// The drop type is cast by number to the Office core enum before the call.
		/// </summary>
		public void PresetDrop(Prirevia.Office.Framework.Core.MsoCalloutDropType DropType)
		{
			m_obj.PresetDrop((Microsoft.Office.Core.MsoCalloutDropType)DropType);
		}
	
		/// <summary>
		/// Both directions cast by number, so framework MsoCalloutType members must match the core
		/// enum's values.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoCalloutType Type
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoCalloutType)m_obj.Type;
			}
			set
			{
				m_obj.Type = (Microsoft.Office.Core.MsoCalloutType)value;
			}
		}
		
		#endregion
	}
}
