/*
 * Wraps one PowerPoint interop shape node behind the framework ShapeNode interface and keeps a
 * static registry of wrappers keyed by the COM object. Create builds a key, reuses a registered
 * wrapper when the lookup finds one, and otherwise constructs one. The constructor adds the new
 * wrapper to the registry, and the finalizer removes it. Each member read goes straight to the COM
 * node.
 */
namespace Prirevia.Office.PowerPoint {
    public class ShapeNode : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.ShapeNode {
        private global::Microsoft.Office.Interop.PowerPoint.ShapeNode m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<ShapeNode> m_WeakWrapper;
        /// <summary>
        /// Null input gives null. The key built here is also passed to the constructor, so the
        /// entry is registered under the key that was searched for.
        /// </summary>
        public static ShapeNode Create(global::Microsoft.Office.Interop.PowerPoint.ShapeNode obj) {
            ShapeNode retObj = null;
            if(obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                retObj = s_Instances.Find(key);
                if(retObj == null)
                    retObj = new ShapeNode(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// A raw interop node goes through the typed overload. An existing ShapeNode wrapper comes
        /// back unchanged. Null, or any other type, yields null without throwing.
        /// </summary>
        public static ShapeNode Create(object obj) {
            if(! (obj is global::Microsoft.Office.Interop.PowerPoint.ShapeNode))
                return obj as ShapeNode;
            return Create(obj as global::Microsoft.Office.Interop.PowerPoint.ShapeNode);
        }
        private ShapeNode(global::Microsoft.Office.Interop.PowerPoint.ShapeNode obj, Prirevia.Office.Wrappers.WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ShapeNode>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ShapeNode() {
            s_Instances.Remove(m_WeakWrapper);
        }

        private static Wrappers.WrapperDictionary<Prirevia.Office.PowerPoint.ShapeNode> s_Instances = new Wrappers.WrapperDictionary<Prirevia.Office.PowerPoint.ShapeNode>();

    #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get { return m_obj; }
        }

    #endregion

    #region ShapeNode Members

            /// <summary>
            /// Application, Parent and Points return the raw COM values, not wrappers.
            /// </summary>
            public object Application {
            get { return m_obj.Application; }
    }
        /// <summary>
        /// Enum casts keep the numeric value, so the framework enum must use the same numbers as
        /// the Office one.
        /// </summary>
        public Framework.Core.MsoEditingType EditingType {
            get { return (Framework.Core.MsoEditingType)m_obj.EditingType; }
    }
        public int Creator {
            get { return m_obj.Creator; }
    }
        public object Parent {
            get { return m_obj.Parent; }
    }
        public object Points {
            get { return m_obj.Points; }
    }
        public Framework.Core.MsoSegmentType SegmentType {
            get { return (Framework.Core.MsoSegmentType)m_obj.SegmentType; }
    }

    #endregion

    }
}
