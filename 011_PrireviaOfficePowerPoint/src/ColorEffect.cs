/*
 * Wraps an interop ColorEffect and exposes its By, From and To colors as ColorFormat wrappers,
 * alongside its application and parent. Each color property calls ColorFormat.Create on every
 * read, so ColorFormat's registry decides whether an existing wrapper is reused. The ColorEffect
 * wrapper itself is registered by its constructor and unregistered by its finalizer.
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
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.ColorEffect
	/// </summary>
	public class ColorEffect : IWrapperObject, PowerPoint.ColorEffect
	{

		#region Object instance management

		private Microsoft.Office.Interop.PowerPoint.ColorEffect m_obj;
		private WeakWrapper<ColorEffect> m_WeakWrapper;

		public static ColorEffect Create(Microsoft.Office.Interop.PowerPoint.ColorEffect obj)
		{
			ColorEffect target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new ColorEffect(obj, key);
				}
			}

			return target;
		}

		public static ColorEffect Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.PowerPoint.ColorEffect) ? Create(obj as Microsoft.Office.Interop.PowerPoint.ColorEffect) : obj as ColorEffect;
		}

		private ColorEffect(Microsoft.Office.Interop.PowerPoint.ColorEffect obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<ColorEffect>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~ColorEffect()
		{
			// Runs on collection and leaves s_Instances without an entry for this COM object, so
			// the next Create constructs a new wrapper.
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<ColorEffect> s_Instances = new WrapperDictionary<ColorEffect>();

		#region Properties

		public PowerPoint.Application Application
		{
			get
			{
				return Prirevia.Office.PowerPoint.Application.Create(m_obj.@Application);
			}
		}

		public PowerPoint.ColorFormat By
		{
			get
			{
				// No setter exists. Changes are made through the returned ColorFormat, whose
				// setters write straight to the COM color object.
				return ColorFormat.Create(m_obj.@By);
			}
		}

		public PowerPoint.ColorFormat From
		{
			get
			{
				return ColorFormat.Create(m_obj.@From);
			}
		}

		public Object Parent
		{
			get
			{
				return m_obj.@Parent;
			}
		}

		public PowerPoint.ColorFormat To
		{
			get
			{
				return ColorFormat.Create(m_obj.@To);
			}
		}

		#endregion

	}
}
