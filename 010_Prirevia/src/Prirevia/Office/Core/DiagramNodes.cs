/*
 * Presents an Office diagram node collection through the framework interface, with the same
 * lifecycle as the other wrappers. Create builds a key from the interop object and reuses what
 * Find returns, or else constructs a wrapper that registers itself. The finalizer unregisters the
 * wrapper. Count, Item, SelectAll and the rest forward to the collection, and nodes come back
 * through DiagramNode.Create.
 */
namespace Prirevia.Office.Core
{
	public class DiagramNodes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.DiagramNodes
	{
		public static DiagramNodes Create(Microsoft.Office.Core.DiagramNodes obj)
		{
			DiagramNodes result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new DiagramNodes(obj, key);
			}
			return result;
		}
		/// <summary>
		/// An interop collection is wrapped, an existing DiagramNodes wrapper is returned as is,
		/// and any other value or null gives null.
		/// </summary>
		public static DiagramNodes Create(object obj)
		{
			return (obj is Microsoft.Office.Core.DiagramNodes) ? Create(obj as Microsoft.Office.Core.DiagramNodes) : obj as DiagramNodes;
		}
		private DiagramNodes(Microsoft.Office.Core.DiagramNodes obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<DiagramNodes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~DiagramNodes()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}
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
		/// Each call wraps every interop node into a new list and returns that list's enumerator,
		/// so iteration sees the collection as it was when the call was made.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.DiagramNode>();
			foreach (Microsoft.Office.Core.DiagramNode obj in m_obj)
			{
				m_Enumerable.Add(DiagramNode.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}
		/// <summary>
		/// Index is handed to the interop Item unchanged, and the node it returns is wrapped.
		/// </summary>
		public Prirevia.Office.Framework.Core.DiagramNode Item(object Index)
		{
			return DiagramNode.Create(m_obj.Item(Index));
		}
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		public void SelectAll()
		{
			m_obj.SelectAll();
		}
		private Microsoft.Office.Core.DiagramNodes m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<DiagramNodes> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<DiagramNodes>();
		private Prirevia.Office.Wrappers.WeakWrapper<DiagramNodes> m_WeakWrapper;
		private System.Collections.Generic.List<Prirevia.Office.Framework.Core.DiagramNode> m_Enumerable;
	}
}
