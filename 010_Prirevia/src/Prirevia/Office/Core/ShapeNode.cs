/*
 * Wraps one COM ShapeNode behind the framework ShapeNode interface, with read-only members. Enum
 * values are cast across by number, while Points, Parent and Application are handed back as raw
 * COM objects. Instances come from Create, which reuses a wrapper registered under the node's
 * WeakKey or builds one that registers itself in the constructor and leaves the registry in its
 * finalizer. ShapeNodes wraps its items through this Create.
 */
namespace Prirevia.Office.Core
{
	public class ShapeNode : Prirevia.Office.Framework.IWrapperObject, global::Prirevia.Office.Framework.Core.ShapeNode
	{
		#region Static members
		private static Prirevia.Office.Wrappers.WrapperDictionary<ShapeNode> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ShapeNode>();

		public static ShapeNode Create(Microsoft.Office.Core.ShapeNode obj)
		{
			ShapeNode result = null;

			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new ShapeNode(obj, key);
				}
			}

			return result;
		}
		
		/// <summary>
		/// Passes an existing ShapeNode wrapper through. Returns null for anything that is neither
		/// that wrapper nor a COM ShapeNode.
		/// </summary>
		public static ShapeNode Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.ShapeNode))
			{
				return obj as ShapeNode;
			}
			return Create(obj as Microsoft.Office.Core.ShapeNode);
		}
		#endregion

		private Microsoft.Office.Core.ShapeNode m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<ShapeNode> m_WeakWrapper;

		private ShapeNode(
			Microsoft.Office.Core.ShapeNode obj, 
			Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ShapeNode>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~ShapeNode()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion

		#region ShapeNode Members
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoEditingType EditingType
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoEditingType)m_obj.EditingType;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Not converted: its form is whatever COM returns, so callers must cast it.
		/// </summary>
		public object Points
		{
			get
			{
				return m_obj.Points;
			}
		}

		public global::Prirevia.Office.Framework.Core.MsoSegmentType SegmentType
		{
			get
			{
				return (Prirevia.Office.Framework.Core.MsoSegmentType)m_obj.SegmentType;
			}
		}


		#endregion
	}
}
