/*
 * Wraps a COM ShapeNodes collection behind the framework ShapeNodes interface. Reading a single
 * node, or enumerating, wraps each COM node through ShapeNode.Create. Edits such as Insert, Delete
 * and the Set methods forward the index and values to COM unchanged. The collection wrapper itself
 * is reused from a static registry keyed by WeakKey; it registers in its constructor and
 * unregisters in its finalizer.
 */
using System;

namespace Prirevia.Office.Core
{
	public class ShapeNodes : Prirevia.Office.Framework.IWrapperObject, global::Prirevia.Office.Framework.Core.ShapeNodes
	{
		#region Static members
		private static Prirevia.Office.Wrappers.WrapperDictionary<ShapeNodes> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ShapeNodes>();

		public static ShapeNodes Create(Microsoft.Office.Core.ShapeNodes obj)
		{
			ShapeNodes result = null;

			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new ShapeNodes(obj, key);
				}
			}

			return result;
		}
		
		public static ShapeNodes Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.ShapeNodes))
			{
				return obj as ShapeNodes;
			}
			return Create(obj as Microsoft.Office.Core.ShapeNodes);
		}
		#endregion

		private Microsoft.Office.Core.ShapeNodes m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<ShapeNodes> m_WeakWrapper;

		private ShapeNodes(
			Microsoft.Office.Core.ShapeNodes obj, 
			Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ShapeNodes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~ShapeNodes()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion

		#region ShapeNodes Members
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		public int Count
		{
			get
			{
				return m_obj.Count;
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
		/// Index goes to COM as given; its base and valid range are whatever the COM collection
		/// enforces.
		/// </summary>
		public void Delete(int Index)
		{
			m_obj.Delete(Index);
		}

		/// <summary>
		/// Overwritten by each GetEnumerator call, so it holds only the most recent snapshot.
		/// </summary>
		private System.Collections.Generic.List<global::Prirevia.Office.Framework.Core.ShapeNode> m_Enumerable;
		/// <summary>
		/// Walks the COM collection once and wraps every node. The returned enumerator reflects the
		/// nodes present at call time and does not see later Insert or Delete calls.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<global::Prirevia.Office.Framework.Core.ShapeNode>();

			foreach (Microsoft.Office.Core.ShapeNode item in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.ShapeNode.Create(item));
			}

			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// All nine arguments are forwarded in the order received; the wrapper adds no validation.
		/// </summary>
		public void Insert(int Index, global::Prirevia.Office.Framework.Core.MsoSegmentType SegmentType, global::Prirevia.Office.Framework.Core.MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3)
		{
			m_obj.Insert(Index, SegmentType, EditingType, X1, Y1, X2, Y2, X3, Y3);
		}

		/// <summary>
		/// Takes an untyped index and passes it straight to COM. A null COM result comes back as
		/// null from ShapeNode.Create.
		/// </summary>
		public global::Prirevia.Office.Framework.Core.ShapeNode Item(object Index)
		{
			return Prirevia.Office.Core.ShapeNode.Create(m_obj.Item(Index));
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public void SetEditingType(int Index, global::Prirevia.Office.Framework.Core.MsoEditingType EditingType)
		{
			m_obj.SetEditingType(Index, EditingType);
		}

		public void SetPosition(int Index, float X1, float Y1)
		{
			m_obj.SetPosition(Index, X1, Y1);
		}

		public void SetSegmentType(int Index, global::Prirevia.Office.Framework.Core.MsoSegmentType SegmentType)
		{
			m_obj.SetSegmentType(Index, SegmentType);
		}


		#endregion

	}
}
