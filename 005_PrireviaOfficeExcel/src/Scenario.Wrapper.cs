/*
 * Wraps one Excel scenario through the framework Scenario interface. Instances come only from the
 * Create overloads, which consult a static WeakKey-indexed registry before constructing and
 * registering a new wrapper. Reads and writes of Comment, Hidden, Locked and Name go straight to
 * the COM scenario, and the changing cells come back as a framework Range. ChangeScenario, Delete,
 * Show and the indexed values return the COM results untyped.
 */
using System;
using Prirevia.Office.Wrappers;
using Office = Microsoft.Office.Core;
using F = Prirevia.Office.Framework.Excel;
namespace Prirevia.Office.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// Summary description for Scenario.
	/// </summary>
	public class Scenario : F.Scenario, Prirevia.Office.Framework.IWrapperObject
	{
		private Excel.Scenario m_obj;
		private WeakWrapper<Scenario> m_WeakWrapper;
		private static WrapperDictionary<Scenario> s_Instances = new WrapperDictionary<Scenario>();
		public static Scenario Create(Excel.Scenario obj)
		{
			Scenario r = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				r = s_Instances.Find(key);
				if (r == null)
				{
					r = new Scenario(obj,key);
				}
			}
			return r;
		}
		public static Scenario Create(object obj)
		{
			if (!(obj is Excel.Scenario))
			{
				return obj as Scenario;
			}
			return Create(obj as Excel.Scenario);
		}
		private Scenario(Excel.Scenario obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Scenario>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~Scenario() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region Wrapped methods
		public F.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		/// <summary>
		/// Both arguments go to the COM call untouched, with no unwrapping of framework objects.
		/// </summary>
		public object ChangeScenario(object ChangingCells, object Values)
		{
			return m_obj.ChangeScenario(ChangingCells, Values);
		}
		/// <summary>
		/// Returns the scenario's changing cells as a framework Range, obtained through
		/// Range.Create.
		/// </summary>
		public F.Range ChangingCells
		{
			get { return Range.Create(m_obj.ChangingCells); }
		}
		public string Comment
		{
			get { return m_obj.Comment; }
			set { m_obj.Comment = value; }
		}
		public F.XlCreator Creator
		{
			get { return (F.XlCreator)m_obj.Creator; }
		}
		public object Delete()
		{
			return m_obj.Delete();
		}
		public bool Hidden
		{
			get { return m_obj.Hidden; }
			set { m_obj.Hidden = value; }
		}
		public int Index
		{
			get { return m_obj.Index; }
		}
		public bool Locked
		{
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}
		public string Name
		{
			get { return m_obj.Name; }
			set { m_obj.Name = value; }
		}
		public object Show()
		{
			return m_obj.Show();
		}
		/// <summary>
		/// Index goes to the COM get_Values unchanged, and the value comes back as a plain object.
		/// </summary>
		public object get_Values(object Index)
		{
			return m_obj.get_Values(Index);
		}

		#endregion
	}

}
