using System;
using System.Collections.Generic;
namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Wraps a native chart colour format; RGB and Type are read-only here, and only SchemeColor
	/// can be set.
	/// </summary>
	public class ChartColorFormat : Prirevia.Office.Framework.IWrapperObject,Prirevia.Office.Framework.Excel.ChartColorFormat
	{
		#region Wrapper

		/// <summary>
		/// Return the wrapper for a specified native application object.
		/// This method ensures that the specified object always
		/// produces the same dynamic wrapper.
		/// </summary>
		/// <param name="obj">
		/// If the object is a Microsoft.Office.Interop.Excel.ChartColorFormat
		/// then return a ChartColorFormat
		/// </param>
		public static ChartColorFormat Create(Microsoft.Office.Interop.Excel.ChartColorFormat obj)
		{
			ChartColorFormat value = null;
			if (obj != null)
			{
				// Finding an existing entry first keeps one wrapper per native colour format.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				value = s_Instances.Find(key);
				if (value == null)
				{
					value = new ChartColorFormat(obj, key);
				}
			}
			return value;
		}

		/// <summary>
		/// Return the wrapper for a specified native application object.
		/// This method ensures that the specified object always
		/// produces the same dynamic wrapper.
		/// </summary>
		/// <param name="obj">
		/// If the object is a Microsoft.Office.Interop.Excel.ChartColorFormat
		/// then return a ChartColorFormat
		/// </param>
		public static ChartColorFormat Create(object obj)
		{
			// Input that is not a native colour format comes back as itself if it is already a
			// wrapper, and as null otherwise.
			if (false == obj is Microsoft.Office.Interop.Excel.ChartColorFormat)
			{
				return obj as ChartColorFormat;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.ChartColorFormat);
		}

		#endregion

		private ChartColorFormat(Microsoft.Office.Interop.Excel.ChartColorFormat obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ChartColorFormat>(key, this);
			// Registered after m_WeakWrapper is assigned so that the finalizer removes the
			// matching entry.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Clears the cache entry when the wrapper is collected; the next Create makes a fresh
		/// wrapper.
		/// </summary>
		~ChartColorFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public System.Object UnderlyingCOMObject
		{
			get { return this.m_obj; }
		}

		public Prirevia.Office.Framework.Excel.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
		}

		public int RGB
		{
			get { return m_obj.RGB; }
		}

		public int SchemeColor
		{
			set { m_obj.SchemeColor = value; }
			get { return m_obj.SchemeColor; }
		}

		public int Type
		{
			get { return m_obj.Type; }
		}

		public int _Default
		{
			get { return m_obj._Default; }
		}

		private Microsoft.Office.Interop.Excel.ChartColorFormat m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<ChartColorFormat> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<ChartColorFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ChartColorFormat>();
	}
}
