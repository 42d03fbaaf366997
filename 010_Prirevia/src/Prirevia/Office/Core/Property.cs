/*
 * Wraps a single VBE property, forwarding its name, index count, value and object to COM. The
 * owning collection is returned as a Properties wrapper. Create is the only factory: it builds a
 * key, returns any wrapper the static pool already holds for that key, and otherwise constructs
 * one that registers itself. The finalizer unregisters the wrapper. Indexed access for properties
 * that take arguments goes through the COM indexer with four index objects.
 */
using System;
using Microsoft.Vbe.Interop;

namespace Prirevia.Office.Core
{
    public class Property : Office.Framework.IWrapperObject,
                            Office.Framework.Core.Property
    {
        private Microsoft.Vbe.Interop.Property                       m_obj;
        private Wrappers.WeakWrapper<Property>                       m_WeakWrapper;

        /// <summary>
        /// Simple class pool for returning an instance of Property
        /// </summary>
        private static Wrappers.WrapperDictionary<Property>          s_Instances = new Wrappers.WrapperDictionary<Property>();

        public static Property Create(Microsoft.Vbe.Interop.Property obj)
        {
            Property wrapper = null;

            // A null property returns null and leaves the pool as it is.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Property(obj, key);
                }
            }

            return wrapper;
        }
        public static Property Create(object obj)
        {
            if (obj is Microsoft.Vbe.Interop.Property)
                return Create(obj as Microsoft.Vbe.Interop.Property);
            else
                return obj as Property;
        }
        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private Property(Microsoft.Vbe.Interop.Property obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Property>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Property()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // Property Interface
        // --------------------------------------------------------------------
        public object Application { get { return null;/*Redundant*/ } }
        /// <summary>
        /// Collection and Parent both call Properties.Create, each wrapping whichever COM
        /// collection the property reports.
        /// </summary>
        public Office.Framework.Core.Properties Collection { get { return Properties.Create(m_obj.Collection); } }
        public string Name { get { return m_obj.Name; } }
        /// <summary>
        /// NumIndices tells how many of the four index arguments to get_IndexedValue and
        /// set_IndexedValue the property actually uses.
        /// </summary>
        public short NumIndices { get { return m_obj.NumIndices; } }
        public object Object { get { return m_obj.Object; } set { m_obj.Object = value; } }
        public Office.Framework.Core.Properties Parent { get { return Properties.Create(m_obj.Parent); } }
        /// <summary>
        /// Value reads and writes go straight to COM each time; nothing is cached in the wrapper.
        /// </summary>
        public object Value { get { return m_obj.Value; } set { m_obj.Value = value; } }
        public Office.Framework.Core.VBE VBE { get { return Core.VBE.Create(m_obj.VBE); } }
        // --------------------------------------------------------------------
        // Property Extensions
        // --------------------------------------------------------------------
        public object get_IndexedValue(object Index1, object Index2, object Index3, object Index4) { return m_obj[Index1, Index2, Index3, Index4]; }
        /// <summary>
        /// The new value, named lppvReturn, is assigned through the same four-index indexer.
        /// </summary>
        public void set_IndexedValue(object Index1, object Index2, object Index3, object Index4, object lppvReturn) { m_obj[Index1, Index2, Index3, Index4] = lppvReturn; }
    }
}
