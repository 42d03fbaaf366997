using System;
using Framework = Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one interop DiagramNodeChildren collection, cached one wrapper per underlying object,
	/// as DiagramNode is.
	/// </summary>
	public class DiagramNodeChildren: Framework.IWrapperObject, Framework.Word.DiagramNodeChildren
	{
		private Microsoft.Office.Interop.Word.DiagramNodeChildren m_obj;
		private static Wrappers.WrapperDictionary<DiagramNodeChildren> s_Instances = new Wrappers.WrapperDictionary<DiagramNodeChildren>();
		private Wrappers.WeakWrapper<DiagramNodeChildren> m_WeakWrapper = null;
		/// <summary>
		/// Keeps the most recent enumeration snapshot, and so its node wrappers, referenced until
		/// the next GetEnumerator call.
		/// </summary>
		private global::System.Collections.Generic.List<DiagramNode> m_Enumerable;

		public static DiagramNodeChildren Create(Microsoft.Office.Interop.Word.DiagramNodeChildren obj)
		{
			DiagramNodeChildren ret = null;
			// A null interop object yields a null wrapper.
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					// The constructor adds the new wrapper to s_Instances.
					ret = new DiagramNodeChildren(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Creates a new instance of this class based on the object passed in
		/// </summary>
		/// <param name="obj">This is expected to be an instance of Microsoft.Office.Interop.Word12.DiagramNodeChildren.  All other objects will result in a null</param>
		/// <returns>Returns the instance of this class connected to the object, null if it wasn't a valid object</returns>
		public static DiagramNodeChildren Create(object obj)
		{
			if(!(obj is Microsoft.Office.Interop.Word.DiagramNodeChildren))
			{
				// Returns the argument itself if it is already this wrapper type; otherwise null.
				return obj as DiagramNodeChildren;
			}

			return Create(obj as Microsoft.Office.Interop.Word.DiagramNodeChildren);
		}

		private DiagramNodeChildren(Microsoft.Office.Interop.Word.DiagramNodeChildren obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<DiagramNodeChildren>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the dead weak entry so the cache does not keep stale keys.
		/// </summary>
		~DiagramNodeChildren()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the object that we are wrapped around.  This is expected to be an instance of
		/// Microsoft.Office.Interop.Word12.DiagramNodeChildren  This object should be set when the wrapper class is instantiated
		/// </summary>
		public object UnderlyingCOMObject
		{ 
			get { return m_obj; }
		}
		/// <summary>
		/// Adds a DiagramNode object to the specified DiagramNodeChildren collection.
		/// </summary>
		///
		/// <param name="NodeType">Required <see cref="Framework.Core.MsoDiagramNodeType"/>. 		Specifies the type of diagram node to add to the diagram.
		/// </param>
		public Framework.Word.DiagramNode AddNode(ref object Index, Framework.Core.MsoDiagramNodeType NodeType)
		{
			// Index is passed by ref straight through to the interop call, which may change it.
			return DiagramNode.Create(m_obj.AddNode(ref Index, (Microsoft.Office.Interop.Word.MsoDiagramNodeType)NodeType));
		}

		/// <summary>
		/// Returns an Application object that represents the creator of the specified object.
		/// </summary>
		public Framework.Word.Application Application
		{
			get
			{
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// Returns the number of objects in the specified collection.
		/// </summary>
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

		/// <summary>
		/// Creator
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Returns the first child node in the specified diagram.
		/// </summary>
		public Framework.Word.DiagramNode FirstChild
		{
			get
			{
				return DiagramNode.Create(m_obj.FirstChild);
			}
		}

		public Prirevia.Office.Framework.Word.DiagramNode get_Item(ref object Index)
		{
			return DiagramNode.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Standard enumerator for enumerating the child nodes
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// The list is a snapshot taken now, so nodes added or removed during enumeration are
			// not reflected.
			global::System.Collections.Generic.List<DiagramNode> ret = new global::System.Collections.Generic.List<DiagramNode>();
			foreach( Microsoft.Office.Interop.Word.DiagramNode obj in m_obj )
			{
				// Each element goes through Create, so nodes already wrapped elsewhere keep their
				// existing wrapper.
				ret.Add(DiagramNode.Create(obj));
			}

			// Replaces the previous snapshot. Enumerators already handed out keep iterating their
			// own list.
			m_Enumerable = ret;

			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Returns the last child node in the specified diagram.
		/// </summary>
		public Framework.Word.DiagramNode LastChild
		{
			get
			{
				return DiagramNode.Create(m_obj.LastChild);
			}
		}

		/// <summary>
		/// Returns an object that represents the parent of the specified object.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Selects all of the visible nodes for the specified diagram.
		/// </summary>
		public void SelectAll()
		{
			m_obj.SelectAll();
		}
	}
}
