/*
 * Wraps a COM collection of shapes behind the framework's GroupShapes interface, exposing Count,
 * Item and Range lookups and enumeration, and returns every shape as a framework wrapper. Create
 * takes an existing wrapper from the static s_Instances registry when one is keyed to the same COM
 * object; otherwise it builds one, which registers itself. The finalizer removes the entry.
 * Enumeration wraps each COM shape into a fresh list, so iteration sees the collection as it was
 * when GetEnumerator ran.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;
using Prirevia.Office;

namespace Prirevia.Office.Core
{
    public class GroupShapes : IWrapperObject, Prirevia.Office.Framework.Core.GroupShapes
    {
        private Microsoft.Office.Core.GroupShapes m_obj;
        private WeakWrapper<GroupShapes> m_WeakWrapper;

        /// <summary>
        /// A null COM collection gives null. A registry hit returns the earlier wrapper, and a miss
        /// constructs and registers a new one.
        /// </summary>
        public static GroupShapes Create(Microsoft.Office.Core.GroupShapes obj)
        {
            GroupShapes retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new GroupShapes(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// A COM GroupShapes goes to the typed Create; otherwise the as-cast returns an existing
        /// wrapper unchanged or null for anything else.
        /// </summary>
        public static GroupShapes Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.GroupShapes)
            {
                return (GroupShapes.Create((obj as Microsoft.Office.Core.GroupShapes)));
            }
            return (obj as GroupShapes);
        }

        private GroupShapes(Microsoft.Office.Core.GroupShapes obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<GroupShapes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~GroupShapes()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        public Object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        public System.Int32 Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Builds a new list on every call, wrapping each COM shape through Shape.Create, and
        /// enumerates that list. Shapes added or removed afterwards are not seen by an enumeration
        /// already started.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.Shape>();
            foreach (Microsoft.Office.Core.Shape item in m_obj)
            {
                m_Enumerable.Add(Shape.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Index travels as an untyped object, so whatever index forms the COM collection accepts
        /// pass straight through; the result is wrapped by Shape.Create.
        /// </summary>
        public Prirevia.Office.Framework.Core.Shape Item(Object Index)
        {
            return Shape.Create(m_obj.Item(Index));
        }

        public Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// Index is forwarded untouched, and the COM range it selects comes back wrapped through
        /// ShapeRange.Create.
        /// </summary>
        public Prirevia.Office.Framework.Core.ShapeRange Range(Object Index)
        {
            return ShapeRange.Create(m_obj.Range(Index));
        }

        private static WrapperDictionary<GroupShapes> s_Instances = new WrapperDictionary<GroupShapes>();
        /// <summary>
        /// Snapshot from the latest GetEnumerator call, replaced on each call.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.Shape> m_Enumerable;
    }
}
