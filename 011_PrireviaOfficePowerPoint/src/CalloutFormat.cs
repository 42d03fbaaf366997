/*
 * Wraps an interop CalloutFormat. It exposes callout angle, drop, gap, length and type as
 * properties and forwards AutomaticLength, CustomDrop, CustomLength and PresetDrop to the COM
 * object. Enum values pass between the Core and interop enums by cast. Unlike BulletFormat or
 * Borders, Application and Parent are returned as raw interop objects rather than wrapped. Create
 * and the static registry give one wrapper per registered COM object.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;

	using Core = Prirevia.Office.Framework.Core;
	using PowerPoint = Prirevia.Office.Framework.PowerPoint;

	using Prirevia.Office;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Wrappers;

	/// <summary>
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.CalloutFormat
	/// </summary>
	public class CalloutFormat : IWrapperObject, PowerPoint.CalloutFormat
	{

		#region Object instance management

		private Microsoft.Office.Interop.PowerPoint.CalloutFormat m_obj;
		private WeakWrapper<CalloutFormat> m_WeakWrapper;

		/// <summary>
		/// Null input returns null without touching the registry. Otherwise an existing wrapper is
		/// reused, and only a registry miss constructs a new one.
		/// </summary>
		public static CalloutFormat Create(Microsoft.Office.Interop.PowerPoint.CalloutFormat obj)
		{
			CalloutFormat target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new CalloutFormat(obj, key);
				}
			}

			return target;
		}

		public static CalloutFormat Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.PowerPoint.CalloutFormat) ? Create(obj as Microsoft.Office.Interop.PowerPoint.CalloutFormat) : obj as CalloutFormat;
		}

		private CalloutFormat(Microsoft.Office.Interop.PowerPoint.CalloutFormat obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<CalloutFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~CalloutFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<CalloutFormat> s_Instances = new WrapperDictionary<CalloutFormat>();

		#region Properties

		public Core.MsoTriState Accent
		{
			get
			{
				return (Core.MsoTriState)m_obj.@Accent;
			}
			set
			{
				m_obj.@Accent = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		public Core.MsoCalloutAngleType Angle
		{
			get
			{
				return (Core.MsoCalloutAngleType)m_obj.@Angle;
			}
			set
			{
				m_obj.@Angle = (Microsoft.Office.Core.MsoCalloutAngleType)value;
			}
		}

		/// <summary>
		/// Returned unwrapped, so callers receive the COM object itself and must cast it
		/// themselves.
		/// </summary>
		public object Application
		{
			get
			{
				return m_obj.@Application;
			}
		}

		public Core.MsoTriState AutoAttach
		{
			get
			{
				return (Core.MsoTriState)m_obj.@AutoAttach;
			}
			set
			{
				m_obj.@AutoAttach = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		/// <summary>
		/// No setter is exposed; AutomaticLength and CustomLength are the only length-related calls
		/// this wrapper offers.
		/// </summary>
		public Core.MsoTriState AutoLength
		{
			get
			{
				return (Core.MsoTriState)m_obj.@AutoLength;
			}
		}

		public void AutomaticLength()
		{
			m_obj.@AutomaticLength();
		}

		public Core.MsoTriState Border
		{
			get
			{
				return (Core.MsoTriState)m_obj.@Border;
			}
			set
			{
				m_obj.@Border = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		public Int32 Creator
		{
			get
			{
				return m_obj.@Creator;
			}
		}

		public void CustomDrop(Single Drop)
		{
			// Drop and DropType have no setters, so this method and PresetDrop are the wrapper's
			// only drop-related writes; the Single is passed unchanged.
			m_obj.@CustomDrop(Drop);
		}

		public void CustomLength(Single Length)
		{
			m_obj.@CustomLength(Length);
		}

		public Single Drop
		{
			get
			{
				return m_obj.@Drop;
			}
		}

		public Core.MsoCalloutDropType DropType
		{
			get
			{
				return (Core.MsoCalloutDropType)m_obj.@DropType;
			}
		}

		public Single Gap
		{
			get
			{
				return m_obj.@Gap;
			}
			set
			{
				m_obj.@Gap = value;
			}
		}

		public Single Length
		{
			get
			{
				return m_obj.@Length;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.@Parent;
			}
		}

		public void PresetDrop(Core.MsoCalloutDropType DropType)
		{
			// The Core enum is cast to the interop enum by numeric value before the call.
			m_obj.@PresetDrop((Microsoft.Office.Core.MsoCalloutDropType)DropType);
		}

		/// <summary>
		/// Type keeps both accessors and casts between Core.MsoCalloutType and the interop enum in
		/// each direction.
		/// </summary>
		public Core.MsoCalloutType Type
		{
			get
			{
				return (Core.MsoCalloutType)m_obj.@Type;
			}
			set
			{
				m_obj.@Type = (Microsoft.Office.Core.MsoCalloutType)value;
			}
		}

		#endregion

	}
}
