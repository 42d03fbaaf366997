/*
 * Wraps an interop BulletFormat and forwards bullet settings such as character, relative size,
 * start value, style, type and visibility to the COM object. Enum-typed properties convert between
 * the framework's enums and the interop enums by casting. Object-valued members such as
 * Application and Font come back wrapped by their classes' Create methods. Instances are made only
 * through Create, which consults the static s_Instances registry; the constructor and the
 * finalizer keep that registry up to date.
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
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.BulletFormat
	/// </summary>
	public class BulletFormat : IWrapperObject, PowerPoint.BulletFormat
	{

		#region Object instance management

		/// <summary>
		/// Held for the wrapper's whole life; every member below forwards to it.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.BulletFormat m_obj;
		private WeakWrapper<BulletFormat> m_WeakWrapper;

		public static BulletFormat Create(Microsoft.Office.Interop.PowerPoint.BulletFormat obj)
		{
			BulletFormat target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new BulletFormat(obj, key);
				}
			}

			return target;
		}

		public static BulletFormat Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.PowerPoint.BulletFormat) ? Create(obj as Microsoft.Office.Interop.PowerPoint.BulletFormat) : obj as BulletFormat;
		}

		private BulletFormat(Microsoft.Office.Interop.PowerPoint.BulletFormat obj, WeakKey key)
		{
			m_obj = obj;
			// The registry entry uses the same WeakKey that Create searched with, so later lookups
			// for this COM object find this wrapper.
			m_WeakWrapper = new WeakWrapper<BulletFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~BulletFormat()
		{
			// Removes the registry entry when the wrapper is collected, so a later Create for the
			// same COM object builds a new wrapper.
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<BulletFormat> s_Instances = new WrapperDictionary<BulletFormat>();

		#region Properties

		public PowerPoint.Application Application
		{
			get
			{
				return Prirevia.Office.PowerPoint.Application.Create(m_obj.@Application);
			}
		}

		public Int32 Character
		{
			get
			{
				return m_obj.@Character;
			}
			set
			{
				m_obj.@Character = value;
			}
		}

		public PowerPoint.Font Font
		{
			get
			{
				return Prirevia.Office.PowerPoint.Font.Create(m_obj.@Font);
			}
		}

		public Int32 Number
		{
			get
			{
				return m_obj.@Number;
			}
		}

		public Object Parent
		{
			get
			{
				return m_obj.@Parent;
			}
		}

		public void Picture(string Picture)
		{
			// The string is passed unchanged to the interop Picture method, and no check is made
			// on its content here.
			m_obj.@Picture(Picture);
		}

		public Single RelativeSize
		{
			get
			{
				return m_obj.@RelativeSize;
			}
			set
			{
				m_obj.@RelativeSize = value;
			}
		}

		public Int32 StartValue
		{
			get
			{
				return m_obj.@StartValue;
			}
			set
			{
				m_obj.@StartValue = value;
			}
		}

		public PowerPoint.PpNumberedBulletStyle Style
		{
			get
			{
				// The cast keeps the numeric value in both directions, so the framework and
				// interop style enums must agree value for value.
				return (PowerPoint.PpNumberedBulletStyle)m_obj.@Style;
			}
			set
			{
				m_obj.@Style = (Microsoft.Office.Interop.PowerPoint.PpNumberedBulletStyle)value;
			}
		}

		public PowerPoint.PpBulletType Type
		{
			get
			{
				return (PowerPoint.PpBulletType)m_obj.@Type;
			}
			set
			{
				m_obj.@Type = (Microsoft.Office.Interop.PowerPoint.PpBulletType)value;
			}
		}

		public Core.MsoTriState UseTextColor
		{
			get
			{
				// MsoTriState is converted by cast in both directions, the same pattern that
				// UseTextFont and Visible use below.
				return (Core.MsoTriState)m_obj.@UseTextColor;
			}
			set
			{
				m_obj.@UseTextColor = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		public Core.MsoTriState UseTextFont
		{
			get
			{
				return (Core.MsoTriState)m_obj.@UseTextFont;
			}
			set
			{
				m_obj.@UseTextFont = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		public Core.MsoTriState Visible
		{
			get
			{
				return (Core.MsoTriState)m_obj.@Visible;
			}
			set
			{
				m_obj.@Visible = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		#endregion

	}
}
