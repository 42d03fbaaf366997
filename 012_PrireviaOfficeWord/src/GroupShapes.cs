/*
 * Wraps a Word interop GroupShapes collection behind the framework's interface. Create reuses the
 * wrapper registered under a WeakKey for the COM object, or makes and registers one that the
 * finalizer removes. Single shapes come out through get_Item and the enumerator, wrapped by
 * Shape.Create. Several shapes at once come out through Range, wrapped as a ShapeRange.
 */
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class GroupShapes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.GroupShapes
{
		#region Wrapper Establishment
        /// <summary>
        /// Null gives null. Otherwise the registry is checked under the object's key before a new
        /// wrapper is built.
        /// </summary>
        public static GroupShapes Create(Microsoft.Office.Interop.Word.GroupShapes obj)
        {
            GroupShapes wrapped = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapped = s_Instances.Find(key);
                if (wrapped == null)
                    wrapped = new GroupShapes(obj, key);
            }
            return wrapped;
        }
        /// <summary>
        /// Values that are not an interop GroupShapes are cast to this wrapper type, returning an
        /// existing wrapper unchanged and null for anything else.
        /// </summary>
        public static GroupShapes Create(object obj)
        {
            if (obj as Microsoft.Office.Interop.Word.GroupShapes == null)
                return obj as GroupShapes;
            return Create(obj as Microsoft.Office.Interop.Word.GroupShapes);
        }

        private GroupShapes(Microsoft.Office.Interop.Word.GroupShapes obj, WeakKey key)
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

        private Microsoft.Office.Interop.Word.GroupShapes m_obj;
        private WeakWrapper<GroupShapes> m_WeakWrapper;

        private static WrapperDictionary<GroupShapes> s_Instances = new WrapperDictionary<GroupShapes>();

#endregion
						

        #region Methods
        /// <summary>
        /// Index is an object passed by reference, so it is forwarded exactly as given. Any value
        /// Word writes back to it reaches the caller.
        /// </summary>
        public Prirevia.Office.Framework.Word.ShapeRange Range(ref object Index)
        {
            return Prirevia.Office.Word.ShapeRange.Create(m_obj.Range(ref Index));
        }
        #endregion

		#region Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get 
            { 
                return Prirevia.Office.Word.Application.Create(m_obj.Application); 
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

        public object Parent
        {
            get 
            { 
                return m_obj.Parent; 
            }
        }
    #endregion

        #region Enumeration
        /// <summary>
        /// Uses the same ref Index convention as Range, but wraps one Shape rather than a
        /// ShapeRange.
        /// </summary>
        public Prirevia.Office.Framework.Word.Shape get_Item(ref object Index)
        {
            return Shape.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Each call rebuilds m_Enumerable from the COM collection, wrapping every shape, and
        /// returns an enumerator over that snapshot. Later changes to the group are not reflected
        /// in it.
        /// </summary>
        public new IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Shape>();
            foreach(Microsoft.Office.Interop.Word.Shape item in m_obj)
            {
                m_Enumerable.Add(Shape.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }

        List<Shape> m_Enumerable;
        #endregion
    }
}
