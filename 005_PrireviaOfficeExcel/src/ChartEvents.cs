using System;
using System.Collections.Generic;
namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Wraps the native chart event interface; each method calls the matching native member
	/// directly rather than subscribing to events.
	/// </summary>
	public class ChartEvents : Prirevia.Office.Framework.IWrapperObject,Prirevia.Office.Framework.Excel.ChartEvents
	{
		#region Wrapper

		/// <summary>
		/// Return the wrapper for a specified native application object.
		/// This method ensures that the specified object always
		/// produces the same dynamic wrapper.
		/// </summary>
		/// <param name="obj">
		/// If the object is a Microsoft.Office.Interop.Excel.ChartEvents
		/// then return a ChartEvents
		/// </param>
		public static ChartEvents Create(Microsoft.Office.Interop.Excel.ChartEvents obj)
		{
			ChartEvents value = null;
			if (obj != null)
			{
				// Keyed by native object, so repeated Create calls for one event source share one
				// wrapper.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				value = s_Instances.Find(key);
				if (value == null)
				{
					value = new ChartEvents(obj, key);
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
		/// If the object is a Microsoft.Office.Interop.Excel.ChartEvents
		/// then return a ChartEvents
		/// </param>
		public static ChartEvents Create(object obj)
		{
			// A non-matching argument comes back as an existing ChartEvents wrapper or as null.
			if (false == obj is Microsoft.Office.Interop.Excel.ChartEvents)
			{
				return obj as ChartEvents;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.ChartEvents);
		}

		#endregion

		private ChartEvents(Microsoft.Office.Interop.Excel.ChartEvents obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ChartEvents>(key, this);
			// Registration comes after m_WeakWrapper is set because the finalizer removes that
			// entry.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Drops the weak cache entry once the wrapper is collected.
		/// </summary>
		~ChartEvents()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public System.Object UnderlyingCOMObject
		{
			get { return this.m_obj; }
		}

		public void Activate()
		{
			m_obj.Activate();
		}

		/// <summary>
		/// Cancel is passed by reference, so a value the native side writes reaches the caller.
		/// </summary>
		public void BeforeDoubleClick(int ElementID, int Arg1, int Arg2, ref bool Cancel)
		{
			m_obj.BeforeDoubleClick(ElementID, Arg1, Arg2, ref Cancel);
		}

		public void BeforeRightClick(ref bool Cancel)
		{
			m_obj.BeforeRightClick(ref Cancel);
		}

		public void Calculate()
		{
			m_obj.Calculate();
		}

		public void Deactivate()
		{
			m_obj.Deactivate();
		}

		public void DragOver()
		{
			m_obj.DragOver();
		}

		public void DragPlot()
		{
			m_obj.DragPlot();
		}

		public void MouseDown(System.Int32 Button, System.Int32 Shift, System.Int32 x, System.Int32 y)
		{
			m_obj.MouseDown(Button, Shift, x, y);
		}

		public void MouseMove(System.Int32 Button, System.Int32 Shift, System.Int32 x, System.Int32 y)
		{
			m_obj.MouseMove(Button, Shift, x, y);
		}

		public void MouseUp(System.Int32 Button, System.Int32 Shift, System.Int32 x, System.Int32 y)
		{
			m_obj.MouseUp(Button, Shift, x, y);
		}

		public void Resize()
		{
			m_obj.Resize();
		}

		public void Select(int ElementID, int Arg1, int Arg2)
		{
			m_obj.Select(ElementID, Arg1, Arg2);
		}

		public void SeriesChange(int SeriesIndex, int PointIndex)
		{
			m_obj.SeriesChange(SeriesIndex, PointIndex);
		}

		private Microsoft.Office.Interop.Excel.ChartEvents m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<ChartEvents> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<ChartEvents> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ChartEvents>();
	}
}
