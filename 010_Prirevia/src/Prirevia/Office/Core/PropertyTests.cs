/*
 * Wraps a COM PropertyTests collection behind the framework's PropertyTests interface, forwarding
 * Add, Remove, Count and the other members to the held COM reference. Elements read through the
 * indexer or through enumeration are wrapped with PropertyTest.Create, which reuses a registered
 * wrapper where one exists. This class's own Create likewise returns the wrapper registered for
 * the collection's weak key, or constructs one that registers itself. The finalizer removes that
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class PropertyTests : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.PropertyTests
    {
        /// <summary>
        /// This is the COM collection all members forward to, set only in the constructor.
        /// </summary>
        private Microsoft.Office.Core.PropertyTests m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<PropertyTests> m_WeakWrapper;
        /// <summary>
        /// This holds the snapshot from the latest GetEnumerator call and is overwritten on every
        /// call.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.PropertyTest> m_Enumerable;


        /// <summary />
        public static PropertyTests Create(Microsoft.Office.Core.PropertyTests obj)
        {
            PropertyTests result = null;
            // A null argument yields null and skips the registry.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // An already registered wrapper for this key is reused.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new PropertyTests(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static PropertyTests Create(object obj)
        {
            // Non-COM arguments, null included, are cast: an existing PropertyTests wrapper is
            // returned and anything else becomes null.
            if (!(obj is Microsoft.Office.Core.PropertyTests))
            {
                return obj as PropertyTests;
            }
            return Create(obj as Microsoft.Office.Core.PropertyTests);
        }


        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private PropertyTests(Microsoft.Office.Core.PropertyTests obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PropertyTests>(key, this);
            // Registration follows the assignment of m_obj, so every wrapper in the registry has
            // its COM target.
            s_Instances.Add(m_WeakWrapper);
        }

        ~PropertyTests()
        {
            // This removes the registry entry added by the constructor.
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
        /// PropertyTests.Add()
        /// </summary>
        public void Add(string Name, Prirevia.Office.Framework.Core.MsoCondition Condition, object Value, object SecondValue, Prirevia.Office.Framework.Core.MsoConnector Connector)
        {
            // Arguments reach the COM Add unchanged. Add returns nothing, so a caller who needs
            // the new test must read it back through the indexer or enumeration.
            m_obj.Add(Name, Condition, Value, SecondValue, Connector);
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
        /// Count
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

        /// <summary />
        public System.Collections.IEnumerator GetEnumerator()
        {
            // A fresh list is built per call, so enumeration is a snapshot of the COM collection
            // as it is now.
            m_Enumerable = new List<Prirevia.Office.Framework.Core.PropertyTest>();
            foreach (Microsoft.Office.Core.PropertyTest obj in m_obj)
            {
                // Each COM element is wrapped, reusing a registered wrapper where one exists.
                m_Enumerable.Add(Prirevia.Office.Core.PropertyTest.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// PropertyTests.Remove()
        /// </summary>
        public void Remove(int Index)
        {
            // Index is passed unchanged, so the COM collection decides its numbering and what
            // happens when it is out of range.
            m_obj.Remove(Index);
        }

        /// <summary>
        /// PropertyTests.Item()
        /// </summary>
        public Prirevia.Office.Framework.Core.PropertyTest this[int Index]
        {
            get
            {
                // The COM element at Index is wrapped, and a null element gives null.
                return Prirevia.Office.Core.PropertyTest.Create(m_obj[Index]);
            }
        }

        /// <summary>
        /// This static registry is shared by every PropertyTests wrapper.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<PropertyTests> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<PropertyTests>();
    }
}
