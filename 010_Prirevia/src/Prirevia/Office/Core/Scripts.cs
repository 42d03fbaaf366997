/*
 * Wraps a COM Scripts collection behind the framework's Scripts interface, forwarding Add, Delete,
 * Count and the other members to the held COM reference. Add, Item and enumeration return Script
 * wrappers made by Script.Create, which reuses a registered wrapper when one exists. Create on
 * this class returns the wrapper registered for the collection's weak key, or builds one that
 * registers itself, and the finalizer removes that entry.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class Scripts : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.Scripts
    {
        /// <summary>
        /// This is the COM collection behind every member, set only in the constructor.
        /// </summary>
        private Microsoft.Office.Core.Scripts m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Scripts> m_WeakWrapper;
        /// <summary>
        /// This holds the snapshot from the latest GetEnumerator call and is overwritten each time.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.Script> m_Enumerable;


        /// <summary />
        public static Scripts Create(Microsoft.Office.Core.Scripts obj)
        {
            Scripts result = null;
            // A null argument gives null and skips the registry.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // An already registered wrapper for this key is reused.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new Scripts(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static Scripts Create(object obj)
        {
            // Non-COM arguments, null included, are cast: a Scripts wrapper is returned unchanged
            // and other objects become null.
            if (!(obj is Microsoft.Office.Core.Scripts))
            {
                return obj as Scripts;
            }
            return Create(obj as Microsoft.Office.Core.Scripts);
        }


        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private Scripts(Microsoft.Office.Core.Scripts obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Scripts>(key, this);
            // The wrapper is registered after m_obj is assigned.
            s_Instances.Add(m_WeakWrapper);
        }

        ~Scripts()
        {
            // The finalizer removes the entry by passing the constructor's WeakWrapper.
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
        /// Scripts.Add()
        /// </summary>
        public Prirevia.Office.Framework.Core.Script Add(object Anchor, Prirevia.Office.Framework.Core.MsoScriptLocation Location, Prirevia.Office.Framework.Core.MsoScriptLanguage Language, string Id, string Extended, string ScriptText)
        {
            // The COM Add result is wrapped with Script.Create, so the caller gets a Script
            // wrapper, or null if COM returns null.
            return Prirevia.Office.Core.Script.Create(m_obj.Add(Anchor, Location, Language, Id, Extended, ScriptText));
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

        /// <summary>
        /// Scripts.Delete()
        /// </summary>
        public void Delete()
        {
            // The delete call is forwarded as is. Script wrappers handed out earlier are not
            // touched here and still hold their COM references.
            m_obj.Delete();
        }

        /// <summary />
        public System.Collections.IEnumerator GetEnumerator()
        {
            // A new list per call makes each enumeration a snapshot taken now.
            m_Enumerable = new List<Prirevia.Office.Framework.Core.Script>();
            foreach (Microsoft.Office.Core.Script obj in m_obj)
            {
                // Each element is wrapped, reusing a registered Script wrapper where one exists.
                m_Enumerable.Add(Prirevia.Office.Core.Script.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Scripts.Item()
        /// </summary>
        public Prirevia.Office.Framework.Core.Script Item(object Index)
        {
            // Index is an object passed straight to the COM Item, which decides what keys it
            // accepts. The result is wrapped.
            return Prirevia.Office.Core.Script.Create(m_obj.Item(Index));
        }

        /// <summary>
        /// Parent
        /// </summary>
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        /// <summary>
        /// This static registry is shared by every Scripts wrapper.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Scripts> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Scripts>();
    }
}
