using Framework = Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one interop DiagramNodes collection, cached one wrapper per underlying object.
	/// </summary>
	public class DiagramNodes: Framework.IWrapperObject, Framework.Word.DiagramNodes
	{
		private Microsoft.Office.Interop.Word.DiagramNodes m_obj;
		private static Wrappers.WrapperDictionary<DiagramNodes> s_Instances = new Wrappers.WrapperDictionary<DiagramNodes>();
		private Wrappers.WeakWrapper<DiagramNodes> m_WeakWrapper = null;
		/// <summary>
		/// Holds the last enumeration snapshot so its node wrappers stay referenced until the next
		/// enumeration.
		/// </summary>
		private global::System.Collections.Generic.List<DiagramNode> m_Enumerable;

		public static DiagramNodes Create(Microsoft.Office.Interop.Word.DiagramNodes obj)
		{
			DiagramNodes ret = null;
			// A null interop object yields a null wrapper.
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new DiagramNodes(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Creates a new instance of this class based on the object passed in
		/// </summary>
		/// <param name="obj">This is expected to be an instance of Microsoft.Office.Interop.Word12.DiagramNodes.  All other objects will result in a null</param>
		/// <returns>Returns the instance of this class connected to the object, null if it wasn't a valid object</returns>
		public static DiagramNodes Create(object obj)
		{
			if(!(obj is Microsoft.Office.Interop.Word.DiagramNodes))
			{
				// An existing DiagramNodes wrapper is returned as is; any other type gives null.
				return obj as DiagramNodes;
			}

			return Create(obj as Microsoft.Office.Interop.Word.DiagramNodes);
		}

		private DiagramNodes(Microsoft.Office.Interop.Word.DiagramNodes obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<DiagramNodes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Drops this wrapper's cache entry once it has been collected.
		/// </summary>
		~DiagramNodes()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the object that we are wrapped around.  This is expected to be an instance of
		/// Microsoft.Office.Interop.Word12.DiagramNodes  This object should be set when the wrapper class is instantiated
		/// </summary>
		public object UnderlyingCOMObject
		{ 
			get { return m_obj; }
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

		public Prirevia.Office.Framework.Word.DiagramNode get_Item(ref object Index)
		{
			return DiagramNode.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Standard enumerator for enumerating the diagram nodes
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// Builds a full list before returning, so every element is wrapped up front rather
			// than lazily.
			global::System.Collections.Generic.List<DiagramNode> ret = new global::System.Collections.Generic.List<DiagramNode>();
			foreach( Microsoft.Office.Interop.Word.DiagramNode obj in m_obj )
			{
				// Create reuses any wrapper already cached for the node.
				ret.Add(DiagramNode.Create(obj));
			}

			// Overwrites the earlier snapshot; earlier enumerators are unaffected.
			m_Enumerable = ret;

			return m_Enumerable.GetEnumerator();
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
