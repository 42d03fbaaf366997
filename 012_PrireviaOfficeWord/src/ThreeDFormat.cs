/*
 * Wraps a Word interop ThreeDFormat, which covers extrusion, lighting, material and rotation
 * settings, behind the framework interface. Create looks the COM object up by WeakKey in
 * s_Instances and builds a wrapper only when none is cached. Most members forward to m_obj,
 * casting enums by number between the framework Core enums and the Office Core enums.
 * PresetExtrusionDirection and PresetThreeDFormat are read-only properties and are changed through
 * SetExtrusionDirection and SetThreeDFormat instead. ExtrusionColor comes back wrapped through
 * ColorFormat.Create.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class ThreeDFormat : Prirevia.Office.Framework.IWrapperObject, fw.ThreeDFormat
	{
		/// <summary>
		/// Null gives null. Otherwise this returns the cached wrapper for the COM object's WeakKey,
		/// or a new one that the constructor registers.
		/// </summary>
		public static ThreeDFormat Create(COM.ThreeDFormat obj)
		{
			ThreeDFormat oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new ThreeDFormat(obj, key);
				}
			}
			return oRet;
		}

		/// <summary>
		/// Interop objects go through the cache, and an existing ThreeDFormat wrapper is returned
		/// as is. Anything else, null included, gives null.
		/// </summary>
		public static ThreeDFormat Create(Object obj)
		{
			return (obj is COM.ThreeDFormat) ? Create(obj as COM.ThreeDFormat) : obj as ThreeDFormat;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<ThreeDFormat> s_Instances = new Wrappers.WrapperDictionary<ThreeDFormat>();
		private ThreeDFormat(COM.ThreeDFormat obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<ThreeDFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~ThreeDFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.ThreeDFormat m_obj;
		private Wrappers.WeakWrapper<ThreeDFormat> m_WeakWrapper;
		public Prirevia.Office.Framework.Word.Application Application
			=> Prirevia.Office.Word.Application.Create(m_obj.Application);

		public Int32 Creator
			=> m_obj.Creator;

		public Single Depth { get { return m_obj.Depth; } set { m_obj.Depth = value; } }

		/// <summary>
		/// Wrapped on every read through ColorFormat.Create. If the COM side hands back the same
		/// object, the cached wrapper is reused rather than a new one built.
		/// </summary>
		public Prirevia.Office.Framework.Word.ColorFormat ExtrusionColor
			=> ColorFormat.Create(m_obj.ExtrusionColor);

		public Prirevia.Office.Framework.Core.MsoExtrusionColorType ExtrusionColorType { get { return (Prirevia.Office.Framework.Core.MsoExtrusionColorType)m_obj.ExtrusionColorType; } set { m_obj.ExtrusionColorType = (Microsoft.Office.Core.MsoExtrusionColorType)value; } }

		/// <summary>
		/// Forwards the increment unchanged to the COM method. This wrapper keeps no rotation state
		/// of its own, so the resulting angle has to be read back through RotationX.
		/// </summary>
		public void IncrementRotationX(Single Increment)
			=> m_obj.IncrementRotationX(Increment);

		public void IncrementRotationY(Single Increment)
			=> m_obj.IncrementRotationY(Increment);

		public object Parent
			=> m_obj.Parent;

		public Prirevia.Office.Framework.Core.MsoTriState Perspective { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Perspective; } set { m_obj.Perspective = (Microsoft.Office.Core.MsoTriState)value; } }

		/// <summary>
		/// Read-only here. The direction is set through SetExtrusionDirection, which casts the
		/// framework enum back by number.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection PresetExtrusionDirection
			=> (Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection)m_obj.PresetExtrusionDirection;

		public Prirevia.Office.Framework.Core.MsoPresetLightingDirection PresetLightingDirection { get { return (Prirevia.Office.Framework.Core.MsoPresetLightingDirection)m_obj.PresetLightingDirection; } set { m_obj.PresetLightingDirection = (Microsoft.Office.Core.MsoPresetLightingDirection)value; } }

		public Prirevia.Office.Framework.Core.MsoPresetLightingSoftness PresetLightingSoftness { get { return (Prirevia.Office.Framework.Core.MsoPresetLightingSoftness)m_obj.PresetLightingSoftness; } set { m_obj.PresetLightingSoftness = (Microsoft.Office.Core.MsoPresetLightingSoftness)value; } }

		public Prirevia.Office.Framework.Core.MsoPresetMaterial PresetMaterial { get { return (Prirevia.Office.Framework.Core.MsoPresetMaterial)m_obj.PresetMaterial; } set { m_obj.PresetMaterial = (Microsoft.Office.Core.MsoPresetMaterial)value; } }

		/// <summary>
		/// Read-only as well, so SetThreeDFormat is the way to change it.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoPresetThreeDFormat PresetThreeDFormat
			=> (Prirevia.Office.Framework.Core.MsoPresetThreeDFormat)m_obj.PresetThreeDFormat;

		public void ResetRotation()
			=> m_obj.ResetRotation();

		public Single RotationX { get { return m_obj.RotationX; } set { m_obj.RotationX = value; } }

		public Single RotationY { get { return m_obj.RotationY; } set { m_obj.RotationY = value; } }

		public void SetExtrusionDirection(Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection PresetExtrusionDirection)
			=> m_obj.SetExtrusionDirection((Microsoft.Office.Core.MsoPresetExtrusionDirection)PresetExtrusionDirection);

		public void SetThreeDFormat(Prirevia.Office.Framework.Core.MsoPresetThreeDFormat PresetThreeDFormat)
			=> m_obj.SetThreeDFormat((Microsoft.Office.Core.MsoPresetThreeDFormat)PresetThreeDFormat);

		public Prirevia.Office.Framework.Core.MsoTriState Visible { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible; } set { m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value; } }
	}
}
