/*
 * Wraps one Excel interop spinner control behind the framework interface. Create reuses the
 * wrapper cached under the COM object's key or builds one that registers itself in the static
 * cache, and the finalizer unregisters it. Cell and shape results such as BottomRightCell,
 * TopLeftCell and ShapeRange are returned through the matching wrapper classes' Create methods.
 * Enum arguments are cast by numeric value, and most other members forward the interop value
 * unchanged. The wrapper adds no checks of its own between Min, Max, SmallChange and Value.
 */
using System;

using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class Spinner : IWrapperObject, Prirevia.Office.Framework.Excel.Spinner
	{
		#region Static factory methods
		/// <summary>
		/// Null returns null. Otherwise the wrapper that Find returns for the key is reused, and a
		/// new one is built only on a miss.
		/// </summary>
		public static Spinner Create(Microsoft.Office.Interop.Excel.Spinner obj)                                  
		{
			Spinner result = null;
			if (obj!=null)
			{
				WeakKey k = new WeakKey(obj);
				result = s_Instances.Find(k);
				if (result == null)
				{
					result = new Spinner(obj, k);
				}
			}

			return result;
		}

		public static Spinner Create(object obj)
		{
			// Null or non-interop input returns via `as`, so an existing Spinner wrapper passes
			// through and anything else becomes null.
			if (!(obj is Microsoft.Office.Interop.Excel.Spinner))
			{
				return obj as Spinner;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.Spinner);
		}
		#endregion

		#region Constructors
		// Make the constructor private, so that people use the static factory method
		private Spinner(Microsoft.Office.Interop.Excel.Spinner obj, WeakKey key)
		{
			// Called only from Create after a cache miss, so at most one wrapper per key is
			// registered through this path.
			m_obj = obj;

			// Add the wrapper to the cache
			m_WeakWrapper = new WeakWrapper<Spinner>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Runs when the garbage collector finalizes the wrapper, and only then is its cache entry
		/// removed.
		/// </summary>
		~Spinner()
		{
			// Remove the wrapper from the cache
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion
		#region Private data members
		private static WrapperDictionary<Spinner> s_Instances = new WrapperDictionary<Spinner>();
		private Microsoft.Office.Interop.Excel.Spinner m_obj;
		private WeakWrapper<Spinner> m_WeakWrapper;
		#endregion

		#region ISpinner Members

		public Prirevia.Office.Framework.Excel.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public Prirevia.Office.Framework.Excel.Range BottomRightCell
		{
			// Wrapped through Range.Create so that callers receive a framework Range rather than
			// the interop one.
			get { return Range.Create(m_obj.BottomRightCell); }
		}
		public object BringToFront()
		{
			return m_obj.BringToFront();
		}
		public object Copy()
		{
			return m_obj.Copy();
		}
		public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
		{
			// Each framework enum is cast to the interop enum by numeric value, so both enum pairs
			// must keep matching numbering.
			return m_obj.CopyPicture((XlPictureAppearance) Appearance, (XlCopyPictureFormat) Format);
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator) (m_obj.Creator); }
		}
		public object Cut()
		{
			return m_obj.Cut();
		}
		public object Delete()
		{
			return m_obj.Delete();
		}
		public bool Display3DShading
		{
			get { return m_obj.Display3DShading; }
			set { m_obj.Display3DShading = value; }
		}
		public object Duplicate()
		{
			return m_obj.Duplicate();
		}
		public bool Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}
		public double Height
		{
			get { return m_obj.Height; }
			set { m_obj.Height = value; }
		}
		public int Index
		{
			get { return m_obj.Index; }
		}
		public double Left
		{
			get { return m_obj.Left; }
			set { m_obj.Left = value; }
		}
		/// <summary>
		/// The cell reference is passed as a plain string in both directions, with no parsing in
		/// this wrapper.
		/// </summary>
		public string LinkedCell
		{
			get { return m_obj.LinkedCell; }
			set { m_obj.LinkedCell = value; }
		}
		public bool Locked
		{
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}
		public int Max
		{
			// Max, Min, SmallChange and Value are forwarded independently, and no ordering such as
			// Min not exceeding Max is enforced here; the interop object alone decides what it
			// accepts.
			get { return m_obj.Max; }
			set { m_obj.Max = value; }
		}
		public int Min
		{
			get { return m_obj.Min; }
			set { m_obj.Min = value; }
		}
		public string Name
		{
			get { return m_obj.Name; }
			set { m_obj.Name = value; }
		}
		public string OnAction
		{
			get { return m_obj.OnAction; }
			set { m_obj.OnAction = value; }
		}
		public object Placement
		{
			// Kept as an untyped object and forwarded without conversion in either direction.
			get { return m_obj.Placement; }
			set { m_obj.Placement = value; }
		}
		public bool PrintObject
		{
			get { return m_obj.PrintObject; }
			set { m_obj.PrintObject = value; }
		}
		public object Select(object Replace)
		{
			return m_obj.Select(Replace);
		}
		public object SendToBack()
		{
			return m_obj.SendToBack();
		}
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
		{
			// Returned through ShapeRange.Create so the shape range comes back as a framework
			// wrapper.
			get { return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange); }
		}
		public int SmallChange
		{
			get { return m_obj.SmallChange; }
			set { m_obj.SmallChange = value; }
		}
		public double Top
		{
			get { return m_obj.Top; }
			set { m_obj.Top = value; }
		}
		public Prirevia.Office.Framework.Excel.Range TopLeftCell
		{
			get { return Range.Create(m_obj.TopLeftCell); }
		}
		public int Value
		{
			get { return m_obj.Value; }
			set { m_obj.Value = value; }
		}
		public bool Visible
		{
			get { return m_obj.Visible; }
			set { m_obj.Visible = value; }
		}
		public double Width
		{
			get { return m_obj.Width; }
			set { m_obj.Width = value; }
		}
		public int ZOrder
		{
			get { return m_obj.ZOrder; }
		}
		public int _Default
		{
			get { return m_obj._Default; }
			set { m_obj._Default = value; }
		}
		#endregion
	}
}
