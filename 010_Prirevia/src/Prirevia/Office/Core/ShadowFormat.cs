/*
 * Exposes a COM ShadowFormat through the framework ShadowFormat interface. Wrappers come from
 * Create, which reuses one found in the static registry under the object's WeakKey. If none is
 * found, it builds one that registers itself until it is finalized. Properties read and write
 * straight through to the COM object, converting enums by cast and wrapping the ForeColor result
 * through ColorFormat.Create.
 */
using System;

namespace Prirevia.Office.Core
{
	public class ShadowFormat : Prirevia.Office.Framework.IWrapperObject, global::Prirevia.Office.Framework.Core.ShadowFormat
	{
		#region Static members
		private static Prirevia.Office.Wrappers.WrapperDictionary<ShadowFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ShadowFormat>();

		public static ShadowFormat Create(Microsoft.Office.Core.ShadowFormat obj)
		{
			ShadowFormat result = null;

			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new ShadowFormat(obj, key);
				}
			}

			return result;
		}
		
		/// <summary>
		/// An existing ShadowFormat wrapper passes through unchanged. A value that is neither that
		/// wrapper nor a COM ShadowFormat returns null rather than throwing.
		/// </summary>
		public static ShadowFormat Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.ShadowFormat))
			{
				return obj as ShadowFormat;
			}
			return Create(obj as Microsoft.Office.Core.ShadowFormat);
		}
		#endregion

		private Microsoft.Office.Core.ShadowFormat m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<ShadowFormat> m_WeakWrapper;

		private ShadowFormat(
			Microsoft.Office.Core.ShadowFormat obj, 
			Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ShadowFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes the wrapper, dropping its registry entry.
		/// After that, a later Create for the same COM object builds a fresh wrapper.
		/// </summary>
		~ShadowFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion

		#region ShadowFormat Members
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public global::Prirevia.Office.Framework.Core.ColorFormat ForeColor
		{
			get
			{
				return Prirevia.Office.Core.ColorFormat.Create(m_obj.ForeColor);
			}
			// Hands the COM object the ColorFormat that underlies the given wrapper, not the
			// wrapper itself. If that underlying object is not a COM ColorFormat, the as-cast
			// passes null.
			set
			{
				m_obj.ForeColor = value.UnderlyingCOMObject as Microsoft.Office.Core.ColorFormat;
			}
		}

		public void IncrementOffsetX(float Increment)
		{
			m_obj.IncrementOffsetX(Increment);
		}

		public void IncrementOffsetY(float Increment)
		{
			m_obj.IncrementOffsetY(Increment);
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState Obscured
		{
			get
			{
				// Enum conversions in both directions are casts, so they keep the underlying
				// integer and depend on the two enum types sharing numeric values.
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Obscured;
			}
			set
			{
				m_obj.Obscured = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		public float OffsetX
		{
			get
			{
				return m_obj.OffsetX;
			}
			set
			{
				m_obj.OffsetX = value;
			}
		}

		public float OffsetY
		{
			get
			{
				return m_obj.OffsetY;
			}
			set
			{
				m_obj.OffsetY = value;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public float Transparency
		{
			get
			{
				return m_obj.Transparency;
			}
			set
			{
				m_obj.Transparency = value;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoShadowType Type
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoShadowType)m_obj.Type;
			}
			set
			{
				m_obj.Type = (Microsoft.Office.Core.MsoShadowType)value;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoTriState Visible
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;
			}
			set
			{
				m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
			}
		}


		#endregion

	}
}
