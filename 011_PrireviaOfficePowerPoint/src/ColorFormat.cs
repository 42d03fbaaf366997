/*
 * Wraps an interop ColorFormat. It reads and writes the RGB value, scheme color and tint-and-shade
 * setting, and reads the color type. Scheme color and type pass between the framework and interop
 * enums by cast. ColorEffect hands out this wrapper for its From, By and To colors. Like the other
 * wrappers, it is made only through Create, which reuses a registered wrapper for the same COM
 * object.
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
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.ColorFormat
	/// </summary>
	public class ColorFormat : IWrapperObject, PowerPoint.ColorFormat
	{

		#region Object instance management

		private Microsoft.Office.Interop.PowerPoint.ColorFormat m_obj;
		private WeakWrapper<ColorFormat> m_WeakWrapper;

		public static ColorFormat Create(Microsoft.Office.Interop.PowerPoint.ColorFormat obj)
		{
			ColorFormat target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new ColorFormat(obj, key);
				}
			}

			return target;
		}

		public static ColorFormat Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.PowerPoint.ColorFormat) ? Create(obj as Microsoft.Office.Interop.PowerPoint.ColorFormat) : obj as ColorFormat;
		}

		private ColorFormat(Microsoft.Office.Interop.PowerPoint.ColorFormat obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<ColorFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~ColorFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<ColorFormat> s_Instances = new WrapperDictionary<ColorFormat>();

		#region Properties

		public object Application
		{
			get
			{
				return m_obj.@Application;
			}
		}

		public Int32 Creator
		{
			get
			{
				return m_obj.@Creator;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.@Parent;
			}
		}

		public Int32 RGB
		{
			get
			{
				return m_obj.@RGB;
			}
			set
			{
				// The Int32 is written unchanged; this wrapper neither splits nor validates color
				// components.
				m_obj.@RGB = value;
			}
		}

		public PowerPoint.PpColorSchemeIndex SchemeColor
		{
			get
			{
				return (PowerPoint.PpColorSchemeIndex)m_obj.@SchemeColor;
			}
			set
			{
				m_obj.@SchemeColor = (Microsoft.Office.Interop.PowerPoint.PpColorSchemeIndex)value;
			}
		}

		public Single TintAndShade
		{
			get
			{
				return m_obj.@TintAndShade;
			}
			set
			{
				// Written straight through as a Single, with no clamping here.
				m_obj.@TintAndShade = value;
			}
		}

		/// <summary>
		/// Get-only; the value is cast from the interop enum to Core.MsoColorType.
		/// </summary>
		public Core.MsoColorType Type
		{
			get
			{
				return (Core.MsoColorType)m_obj.@Type;
			}
		}

		#endregion

	}
}
