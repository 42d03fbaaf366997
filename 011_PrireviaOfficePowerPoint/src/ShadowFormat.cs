/*
 * Wraps a PowerPoint ShadowFormat behind the framework interface. Offsets and transparency pass
 * straight through to m_obj, Office tri-state and shadow-type enums are cast by numeric value, and
 * the fore colour is wrapped through ColorFormat.Create. Create builds and registers a new wrapper
 * in s_Instances only when Find returns null for the COM object's WeakKey. The finalizer removes
 * that entry.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;

	public class ShadowFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.ShadowFormat
	{
		public static ShadowFormat Create(Microsoft.Office.Interop.PowerPoint.ShadowFormat obj)
		{
			ShadowFormat ret = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new ShadowFormat(obj, key);
				}
			}

			return ret;
		}

		public static ShadowFormat Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.ShadowFormat)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.ShadowFormat);
			return obj as ShadowFormat;
		}

		private ShadowFormat(Microsoft.Office.Interop.PowerPoint.ShadowFormat obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PowerPoint.ShadowFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~ShadowFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region ShadowFormat Members

		/// <summary>
		/// Unlike the Application of Selection and Sequence, the application object here is
		/// returned raw rather than wrapped.
		/// </summary>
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

		/// <summary>
		/// The setter unwraps the framework colour with a direct cast, and this happens before the
		/// COM property is set. A null value throws NullReferenceException, and an
		/// UnderlyingCOMObject that is not an interop ColorFormat throws InvalidCastException.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.ColorFormat ForeColor
		{
			get
			{
				return Prirevia.Office.PowerPoint.ColorFormat.Create(m_obj.ForeColor);
			}
			set
			{
				m_obj.ForeColor = (Microsoft.Office.Interop.PowerPoint.ColorFormat)value.UnderlyingCOMObject;
			}
		}

		/// <summary>
		/// Moves the shadow relative to its current horizontal offset: with OffsetX 4 and Increment
		/// -1, OffsetX then reads 3. IncrementOffsetY does the same for the vertical offset.
		/// </summary>
		public void IncrementOffsetX(float Increment)
		{
			m_obj.IncrementOffsetX(Increment);
		}

		public void IncrementOffsetY(float Increment)
		{
			m_obj.IncrementOffsetY(Increment);
		}

		/// <summary>
		/// The tri-state is cast numerically in both directions, so any number the COM side returns
		/// is passed back without checking.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState Obscured
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Obscured;
			}
			set
			{
				m_obj.Obscured = (Microsoft.Office.Core.MsoTriState)value;
			}
		}

		/// <summary>
		/// Offsets are forwarded as raw floats with no conversion in either direction.
		/// </summary>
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

		public Prirevia.Office.Framework.Core.MsoShadowType Type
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

		public Prirevia.Office.Framework.Core.MsoTriState Visible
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

		private static Prirevia.Office.Wrappers.WrapperDictionary<ShadowFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ShadowFormat>();
		private Microsoft.Office.Interop.PowerPoint.ShadowFormat m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.PowerPoint.ShadowFormat> m_WeakWrapper;
	}
}
