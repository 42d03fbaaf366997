/*
 * Wraps a COM PropertyTest object behind the framework's PropertyTest interface as a read-only
 * view: every property only reads from the held COM reference and none has a setter. Create reuses
 * a wrapper found in the static registry for the object's weak key, or otherwise constructs a new
 * one that registers itself; the finalizer removes the entry. Condition and Connector are cast
 * from the interop enums to the framework enums by numeric value.
 */
using System.Collections.Generic;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class PropertyTest : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.PropertyTest
    {
        /// <summary>
        /// This is assigned only in the constructor, and all getters read through it.
        /// </summary>
        private Microsoft.Office.Core.PropertyTest m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<PropertyTest> m_WeakWrapper;

        /// <summary />
        public static PropertyTest Create(Microsoft.Office.Core.PropertyTest obj)
        {
            PropertyTest result = null;
            // A null argument gives null without creating a key.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // The registered wrapper is returned when the registry has one for this key.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new PropertyTest(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static PropertyTest Create(object obj)
        {
            // Non-COM arguments, null included, are cast to PropertyTest: a wrapper is returned
            // unchanged and anything else gives null.
            if (!(obj is Microsoft.Office.Core.PropertyTest))
            {
                return obj as PropertyTest;
            }
            return Create(obj as Microsoft.Office.Core.PropertyTest);
        }



        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private PropertyTest(Microsoft.Office.Core.PropertyTest obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PropertyTest>(key, this);
            // The wrapper registers itself after m_obj is set, so a wrapper found through Create
            // already holds its COM object.
            s_Instances.Add(m_WeakWrapper);
        }

        ~PropertyTest()
        {
            // This removes the entry the constructor added.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary />
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Application
        /// </summary>
        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        /// <summary>
        /// PropertyTest.Condition
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoCondition Condition
        {
            get
            {
                // The cast is by numeric value, so the two condition enums must agree on each
                // member's number. Connector below relies on the same rule.
                return (Prirevia.Office.Framework.Core.MsoCondition)m_obj.Condition;
            }
        }

        /// <summary>
        /// Connector
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoConnector Connector
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoConnector)m_obj.Connector;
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
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }

        /// <summary>
        /// SecondValue
        /// </summary>
        public object SecondValue
        {
            get
            {
                // The raw object from COM is returned with no wrapping or conversion, and Value
                // below behaves the same.
                return m_obj.SecondValue;
            }
        }

        /// <summary>
        /// Value
        /// </summary>
        public object Value
        {
            get
            {
                return m_obj.Value;
            }
        }

        /// <summary>
        /// This static registry is shared by every PropertyTest wrapper.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<PropertyTest> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PropertyTest>();
    }
}
