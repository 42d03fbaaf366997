/*
 * Wraps an Excel interop Outline behind the framework's Outline interface and forwards each member
 * to m_obj. Create reuses a wrapper already registered in s_Instances under a matching key, or
 * builds one that registers itself, and the finalizer removes that entry. The summary row and
 * column settings cross between framework and interop enums by numeric cast.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Excel
{
	#region Outline
	/// <summary>
	/// Represents an outline.
	/// </summary>
	public class Outline : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Outline
	{
		private Microsoft.Office.Interop.Excel.Outline m_obj;
		private WeakWrapper<Outline> m_WeakWrapper;
		#region Constructors and Destructors
		/// <summary>
		/// Null input returns null. Otherwise a miss in s_Instances is the only path to the private
		/// constructor; a hit returns the registered wrapper.
		/// </summary>
		public static Outline Create(Microsoft.Office.Interop.Excel.Outline obj)
		{
			Outline wrapper = null;
			if (obj != null)
			{
				WeakKey tempKey = new WeakKey(obj);
				wrapper = s_Instances.Find(tempKey);
				if (wrapper == null)
				{
					wrapper = new Outline(obj, tempKey);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// A raw interop Outline goes to the typed overload. An existing wrapper comes back through
		/// the as cast, and null or any other type gives null.
		/// </summary>
		public static Outline Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.Outline))
			{
				return obj as Outline;
			}
			else
			{
				return Create(obj as Microsoft.Office.Interop.Excel.Outline);
			}
		}

		private Outline(Microsoft.Office.Interop.Excel.Outline obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Outline>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's registry entry when the garbage collector finalizes it.
		/// </summary>
		~Outline()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion

		#region IWrapperObject Members
		/// <summary>
		/// Returns the underlying interop object.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}
		#endregion

		#region Outline Members
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}
		public bool AutomaticStyles
		{
			get
			{
				return m_obj.AutomaticStyles;
			}
			set
			{
				m_obj.AutomaticStyles = value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}
		/// <summary>
		/// Both level arguments are passed to the interop call as object, unchanged, and its result
		/// is returned unwrapped.
		/// </summary>
		public object ShowLevels(object RowLevels, object ColumnLevels)
		{
			return m_obj.ShowLevels(RowLevels, ColumnLevels);
		}
		public Prirevia.Office.Framework.Excel.XlSummaryColumn SummaryColumn
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlSummaryColumn)m_obj.SummaryColumn;
			}
			set
			{
				// The cast keeps the numeric value, so the framework enum must number its members
				// exactly as the interop enum does.
				m_obj.SummaryColumn = (Microsoft.Office.Interop.Excel.XlSummaryColumn)value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlSummaryRow SummaryRow
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlSummaryRow)m_obj.SummaryRow;
			}
			set
			{
				m_obj.SummaryRow = (Microsoft.Office.Interop.Excel.XlSummaryRow)value;
			}
		}
		#endregion
		/// <summary>
		/// The registry shared by all Outline wrappers; its static initializer runs before Create
		/// first reads it.
		/// </summary>
		private static WrapperDictionary<Outline> s_Instances = new WrapperDictionary<Outline>();
	}
	#endregion
}
