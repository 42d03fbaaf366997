/*
 * Presents a diagram node's child collection through the framework interface, using the same
 * registry pattern as the node wrapper: a key from the interop object, Find first, and a new
 * self-registering wrapper only on a miss. Members forward to the interop collection. Each node it
 * returns, whether by index, first or last child, AddNode or enumeration, goes through
 * DiagramNode.Create, so these paths hand out the same kind of wrapper.
 */
namespace Prirevia.Office.Core
{
	
	public class DiagramNodeChildren : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.DiagramNodeChildren
	{
		/// <summary>
		/// A null interop collection yields null. A hit in s_Instances is returned in place of a
		/// new wrapper.
		/// </summary>
		public static DiagramNodeChildren Create(Microsoft.Office.Core.DiagramNodeChildren obj)
		{
			DiagramNodeChildren result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				if (result == null)
					result = new DiagramNodeChildren(obj, key);
			}
			return result;
		}
		public static DiagramNodeChildren Create(object obj)
		{
			return (obj is Microsoft.Office.Core.DiagramNodeChildren) ? Create(obj as Microsoft.Office.Core.DiagramNodeChildren) : obj as DiagramNodeChildren;
		}
		private DiagramNodeChildren(Microsoft.Office.Core.DiagramNodeChildren obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<DiagramNodeChildren>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~DiagramNodeChildren()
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
		/// <summary>
		/// Index and NodeType are passed straight through, and the new interop node is wrapped
		/// before it is returned.
		/// </summary>
		public Prirevia.Office.Framework.Core.DiagramNode AddNode(object Index, Prirevia.Office.Framework.Core.MsoDiagramNodeType NodeType)
		{
			return DiagramNode.Create(m_obj.AddNode(Index, NodeType));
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
		public Prirevia.Office.Framework.Core.DiagramNode FirstChild
		{
			get
			{
				return DiagramNode.Create(m_obj.FirstChild);
			}
		}
		/// <summary>
		/// Builds a fresh list on every call by wrapping each interop child, then enumerates that
		/// list. The list is a snapshot, so nodes added or removed afterwards are not seen. A later
		/// call replaces m_Enumerable with a new list and does not disturb an enumerator already
		/// handed out.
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
		public Prirevia.Office.Framework.Core.DiagramNode Item(object Index)
		{
			return DiagramNode.Create(m_obj.Item(Index));
		}
		public Prirevia.Office.Framework.Core.DiagramNode LastChild
		{
			get
			{
				return DiagramNode.Create(m_obj.LastChild);
			}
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
		private Microsoft.Office.Core.DiagramNodeChildren m_obj;
		private static Prirevia.Office.Wrappers.WrapperDictionary<DiagramNodeChildren> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<DiagramNodeChildren>();
		private Prirevia.Office.Wrappers.WeakWrapper<DiagramNodeChildren> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call.
        /// </summary>
        private System.Collections.Generic.List<Prirevia.Office.Framework.Core.DiagramNode> m_Enumerable;
	}
}
