/*
 * Wraps the PowerPoint Sequences collection of animation sequences behind the framework Sequences
 * interface, returning each COM Sequence through Sequence.Create. Create looks up s_Instances by a
 * WeakKey of the COM object and builds a wrapper only when none is found. The constructor
 * registers new wrappers and the finalizer unregisters them.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	public class Sequences : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Sequences
	{
		public static Sequences Create(Microsoft.Office.Interop.PowerPoint.Sequences obj)
		{
			Sequences ret = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Sequences(obj, key);
				}
			}

			return ret;
		}

		public static Sequences Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.Sequences)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.Sequences);
			return obj as Sequences;
		}

		private Sequences(Microsoft.Office.Interop.PowerPoint.Sequences obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PowerPoint.Sequences>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Sequences()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		private List<Sequence> m_Enumerable;

		#region Sequences Members

		/// <summary>
		/// Index is handed unchanged to the COM Add. The new COM sequence then goes through
		/// Sequence.Create, which returns a registered wrapper or builds one.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Sequence Add(int Index)
		{
			return Prirevia.Office.PowerPoint.Sequence.Create(m_obj.Add(Index));
		}

		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
			get
			{
				return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
			}
		}

		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

		/// <summary>
		/// Builds a fresh list of Sequence wrappers on each call and enumerates that copy. An
		/// enumerator already handed out does not see later changes to the COM collection.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Prirevia.Office.PowerPoint.Sequence>();
			foreach (Microsoft.Office.Interop.PowerPoint.Sequence obj in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.PowerPoint.Sequence.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		#endregion

		#region Sequences Members


		public Prirevia.Office.Framework.PowerPoint.Sequence this[int Index]
		{
			get
			{
				return Prirevia.Office.PowerPoint.Sequence.Create(m_obj[Index]);
			}
		}

		#endregion

		private static Prirevia.Office.Wrappers.WrapperDictionary<Sequences> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Sequences>();
		private Microsoft.Office.Interop.PowerPoint.Sequences m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.PowerPoint.Sequences> m_WeakWrapper;
	}
}
