/*
 * Wraps the PowerPoint interop GroupShapes collection, the shapes inside a group. The indexer and
 * enumeration wrap items through Shape.Create, and Range wraps its result through
 * ShapeRange.Create. GetEnumerator snapshots the collection into a list at call time, while Count
 * is read live. Wrapper instances come from Create, which looks up s_Instances by a WeakKey; the
 * constructor registers them and the finalizer removes them.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    using System.Collections.Generic;
    
    
    public class GroupShapes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.GroupShapes
    {
        
        private global::Microsoft.Office.Interop.PowerPoint.GroupShapes m_obj;
        
        private WeakWrapper<GroupShapes> m_WeakWrapper;
        
        private static WrapperDictionary<GroupShapes> s_Instances = new WrapperDictionary<GroupShapes>();
        
        /// <summary>
        /// The list built by the latest GetEnumerator call, overwritten on each call.
        /// </summary>
        private List<Prirevia.Office.PowerPoint.Shape> m_Enumerable;
        
        /// <summary>
        /// A null object returns null. Otherwise a registered wrapper for the key is reused, or a
        /// new one is built and registered.
        /// </summary>
        public static GroupShapes Create(global::Microsoft.Office.Interop.PowerPoint.GroupShapes obj)
        {
            GroupShapes tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new GroupShapes(obj, tKey);
                }
            }
            return tResult;
        }
        
        /// <summary>
        /// Existing wrappers pass through unchanged, interop GroupShapes go to the typed overload,
        /// and anything else, null included, yields null.
        /// </summary>
        public static GroupShapes Create(object obj)
        {
            GroupShapes tResult = obj as GroupShapes;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.GroupShapes))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.GroupShapes));
            }
            return null;
        }
        
        private GroupShapes(global::Microsoft.Office.Interop.PowerPoint.GroupShapes obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<GroupShapes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~GroupShapes()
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
        /// Copies every COM item into wrappers before enumeration begins, so shapes added to or
        /// removed from the group later are not reflected. With two shapes, two Shape.Create calls
        /// run up front.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            this.m_Enumerable = new List<Shape>();
            foreach (Microsoft.Office.Interop.PowerPoint.Shape item in m_obj)
            {
                this.m_Enumerable.Add(Prirevia.Office.PowerPoint.Shape.Create(item));
            }
            return this.m_Enumerable.GetEnumerator();
        }
        
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        /// <summary>
        /// Index goes to the COM Range call untyped and unchanged, and the returned interop range
        /// is wrapped through ShapeRange.Create.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.ShapeRange Range(object Index)
        {
            return Prirevia.Office.PowerPoint.ShapeRange.Create(m_obj.Range(Index));
        }
        
        /// <summary>
        /// Forwards the untyped index to the COM indexer and wraps the shape it returns.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Shape this[object Index]
        {
            get
            {
                return Prirevia.Office.PowerPoint.Shape.Create(m_obj[Index]);
            }
        }
    }
}
