/*
 * Wraps PowerPoint's collection of shape nodes behind the framework ShapeNodes interface, using
 * the same registry scheme as the single-node wrapper. Create reuses a registered wrapper for the
 * COM collection or builds one, the constructor registers it, and the finalizer unregisters it.
 * Index-based edits go straight to the COM collection, with framework enums cast by value to their
 * Office counterparts. Enumeration and the indexer return ShapeNode wrappers from
 * ShapeNode.Create, so each node goes through that class's registry lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint {
    public class ShapeNodes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.ShapeNodes {
        private global::Microsoft.Office.Interop.PowerPoint.ShapeNodes m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<ShapeNodes> m_WeakWrapper;
        /// <summary>
        /// Null gives null. A new wrapper is constructed only when the registry lookup returns
        /// null.
        /// </summary>
        public static ShapeNodes Create(global::Microsoft.Office.Interop.PowerPoint.ShapeNodes obj) {
            ShapeNodes retObj = null;
            if(obj != null) {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                retObj = s_Instances.Find(key);
                if(retObj == null)
                    retObj = new ShapeNodes(obj, key);
            }
            return retObj;
        }
        /// <summary>
        /// An existing ShapeNodes wrapper is returned as is. Null, or an unrelated object, gives
        /// null.
        /// </summary>
        public static ShapeNodes Create(object obj) {
            if(! (obj is global::Microsoft.Office.Interop.PowerPoint.ShapeNodes))
                return obj as ShapeNodes;
            return Create(obj as global::Microsoft.Office.Interop.PowerPoint.ShapeNodes);
        }
        private ShapeNodes(global::Microsoft.Office.Interop.PowerPoint.ShapeNodes obj, Prirevia.Office.Wrappers.WeakKey key) {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ShapeNodes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~ShapeNodes() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Static field initializers run before Create first touches this field, so the registry is
        /// ready even though it is declared after its users.
        /// </summary>
        private static Wrappers.WrapperDictionary<Prirevia.Office.PowerPoint.ShapeNodes> s_Instances = new Wrappers.WrapperDictionary<Prirevia.Office.PowerPoint.ShapeNodes>();

    #region IWrapperObject Members

        public object UnderlyingCOMObject {
            get { return m_obj; }
        }

    #endregion

    #region ShapeNodes Members

            public object Application {
            get { return m_obj.Application; }
    }
        public int Count {
            get { return m_obj.Count; }
    }
        public int Creator {
            get { return m_obj.Creator; }
    }
        public void Delete(int Index) {
        m_obj.Delete(Index);
    }
        /// <summary>
        /// Holds the snapshot from the latest GetEnumerator call. Each call replaces it, so an
        /// enumerator handed out earlier keeps walking its own list.
        /// </summary>
        List<Prirevia.Office.PowerPoint.ShapeNode> m_Enumerable;
        /// <summary>
        /// Copies and wraps every node before returning, so nodes inserted or deleted after this
        /// call are not seen by the returned enumerator.
        /// </summary>
        public IEnumerator GetEnumerator() {
        m_Enumerable = new List<Prirevia.Office.PowerPoint.ShapeNode>();
            foreach(global::Microsoft.Office.Interop.PowerPoint.ShapeNode obj in m_obj)
            m_Enumerable.Add(Prirevia.Office.PowerPoint.ShapeNode.Create(obj));
        return m_Enumerable.GetEnumerator();
    }
        /// <summary>
        /// The coordinates go to COM unchanged, and both enums are cast by numeric value.
        /// </summary>
        public void Insert(int Index, Framework.Core.MsoSegmentType SegmentType, Framework.Core.MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3) {
        m_obj.Insert(Index, (Microsoft.Office.Core.MsoSegmentType)SegmentType, (Microsoft.Office.Core.MsoEditingType)EditingType, X1, Y1, X2, Y2, X3, Y3);
    }
        public object Parent {
            get { return m_obj.Parent; }
    }
        public void SetEditingType(int Index, Framework.Core.MsoEditingType EditingType) {
        m_obj.SetEditingType(Index, (Microsoft.Office.Core.MsoEditingType)EditingType);
    }
        public void SetPosition(int Index, float X1, float Y1) {
        m_obj.SetPosition(Index, X1, Y1);
    }
        public void SetSegmentType(int Index, Framework.Core.MsoSegmentType SegmentType) {
        m_obj.SetSegmentType(Index, (Microsoft.Office.Core.MsoSegmentType)SegmentType);
    }
        /// <summary>
        /// Index is passed to COM as given, and the COM item is wrapped through ShapeNode.Create.
        /// </summary>
        public Framework.PowerPoint.ShapeNode this[object Index] {
            get { return Prirevia.Office.PowerPoint.ShapeNode.Create(m_obj[Index]); }
    }

    #endregion

    }
}
