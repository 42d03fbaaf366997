using System;
using System.Collections.Generic;
namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Wraps a native chart area and forwards each member; Border, Fill, Font and Interior come
	/// back as cached wrappers.
	/// </summary>
	public class ChartArea : Prirevia.Office.Framework.IWrapperObject,Prirevia.Office.Framework.Excel.ChartArea
	{
		#region Wrapper

		/// <summary>
		/// Return the wrapper for a specified native application object.
		/// This method ensures that the specified object always
		/// produces the same dynamic wrapper.
		/// </summary>
		/// <param name="obj">
		/// If the object is a Microsoft.Office.Interop.Excel.ChartArea
		/// then return a ChartArea
		/// </param>
		public static ChartArea Create(Microsoft.Office.Interop.Excel.ChartArea obj)
		{
			ChartArea value = null;
			if (obj != null)
			{
				// Looking up by key first means a native chart area that is already wrapped
				// returns the same wrapper.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				value = s_Instances.Find(key);
				if (value == null)
				{
					value = new ChartArea(obj, key);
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
		/// If the object is a Microsoft.Office.Interop.Excel.ChartArea
		/// then return a ChartArea
		/// </param>
		public static ChartArea Create(object obj)
		{
			// Non-matching input, null included, comes back as an existing ChartArea wrapper or as
			// null.
			if (false == obj is Microsoft.Office.Interop.Excel.ChartArea)
			{
				return obj as ChartArea;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.ChartArea);
		}

		#endregion

		private ChartArea(Microsoft.Office.Interop.Excel.ChartArea obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ChartArea>(key, this);
			// Added only after m_WeakWrapper is set, since the finalizer removes that same entry.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the weak cache entry once this wrapper has been collected.
		/// </summary>
		~ChartArea()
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

		public System.Object AutoScaleFont
		{
			set { m_obj.AutoScaleFont = value; }
			get { return m_obj.AutoScaleFont; }
		}

		public Prirevia.Office.Framework.Excel.Border Border
		{
			get { return Prirevia.Office.Excel.Border.Create(m_obj.Border); }
		}

		/// <summary>
		/// The value returned by the native clear and copy calls is passed through unchanged.
		/// </summary>
		public object Clear()
		{
			return m_obj.Clear();
		}

		public object ClearContents()
		{
			return m_obj.ClearContents();
		}

		public object ClearFormats()
		{
			return m_obj.ClearFormats();
		}

		public object Copy()
		{
			return m_obj.Copy();
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
		}

		public Prirevia.Office.Framework.Excel.ChartFillFormat Fill
		{
			get { return Prirevia.Office.Excel.ChartFillFormat.Create(m_obj.Fill); }
		}

		public Prirevia.Office.Framework.Excel.Font Font
		{
			get { return Prirevia.Office.Excel.Font.Create(m_obj.Font); }
		}

		public System.Double Height
		{
			set { m_obj.Height = value; }
			get { return m_obj.Height; }
		}

		public Prirevia.Office.Framework.Excel.Interior Interior
		{
			get { return Prirevia.Office.Excel.Interior.Create(m_obj.Interior); }
		}

		public System.Double Left
		{
			set { m_obj.Left = value; }
			get { return m_obj.Left; }
		}

		public System.String Name
		{
			get { return m_obj.Name; }
		}

		public object Select()
		{
			return m_obj.Select();
		}

		public bool Shadow
		{
			set { m_obj.Shadow = value; }
			get { return m_obj.Shadow; }
		}

		public System.Double Top
		{
			set { m_obj.Top = value; }
			get { return m_obj.Top; }
		}

		public System.Double Width
		{
			set { m_obj.Width = value; }
			get { return m_obj.Width; }
		}

		private Microsoft.Office.Interop.Excel.ChartArea m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<ChartArea> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<ChartArea> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ChartArea>();
	}
}
