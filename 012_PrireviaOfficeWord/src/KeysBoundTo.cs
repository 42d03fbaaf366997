/*
 * Presents the set of keys that Word reports as bound to one command, through the framework
 * interface. Its items are KeyBinding wrappers made by KeyBinding.Create, so they go through the
 * same table that KeyBindings uses. The command, parameter, context and category are read-only
 * values taken from the held COM object on each access. Create, the constructor and the finalizer
 * pair this collection wrapper with its COM object through a static table of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
    public class KeysBoundTo : IWrapperObject, Framework.Word.KeysBoundTo
    {
        private Microsoft.Office.Interop.Word.KeysBoundTo m_obj;
        private WeakWrapper<KeysBoundTo> m_WeakWrapper;
        /// <summary>
        /// Registers KeysBoundTo wrappers only; their items live in KeyBinding's table.
        /// </summary>
        static private WrapperDictionary<KeysBoundTo> s_Instances = new WrapperDictionary<KeysBoundTo>();
        
        static public KeysBoundTo Create(Microsoft.Office.Interop.Word.KeysBoundTo obj)
        {
            KeysBoundTo This = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                This = s_Instances.Find(key);
                if (This == null)
                {
                    This = new KeysBoundTo(obj, key);
                }
            }

            return This;
        }

        /// <summary>
        /// Returns null for null or unrelated input, and returns a KeysBoundTo wrapper unchanged.
        /// </summary>
        static public KeysBoundTo Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.KeysBoundTo))
            {
                return (obj as KeysBoundTo);
            }

            return Create(obj as Microsoft.Office.Interop.Word.KeysBoundTo);
        }

        private  KeysBoundTo(Microsoft.Office.Interop.Word.KeysBoundTo obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<KeysBoundTo>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~KeysBoundTo()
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
        
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public global::System.String Command
        {
            get
            {
                return m_obj.Command;
            }
        }
        
        public global::System.String CommandParameter
        {
            get
            {
                return m_obj.CommandParameter;
            }
        }
        
        public global::System.Object Context
        {
            get
            {
                return m_obj.Context;
            }
        }
        
        public global::System.Int32 Count
        {
            get
            {
                return m_obj.Count;
            }
        }
        
        public global::System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        
        /// <summary>
        /// The element type is KeyBinding, not a type of its own, so these items are wrapped the
        /// same way as KeyBindings items.
        /// </summary>
        List<KeyBinding> m_Enumerable = null;
        public IEnumerator GetEnumerator()
        {
            // Each call wraps every binding up front into a fresh list and replaces the previous
            // one, so changes made in Word afterwards are not seen.
            m_Enumerable = new List<KeyBinding>();
            foreach (Microsoft.Office.Interop.Word.KeyBinding obj in m_obj)
            {
                m_Enumerable.Add( KeyBinding.Create(obj));
            }
            
            return m_Enumerable.GetEnumerator();        
        }
        
        public Prirevia.Office.Framework.Word.KeyBinding Key(global::System.Int32 KeyCode, ref global::System.Object KeyCode2)
        {
            // Same lookup as KeyBindings.Key. KeyCode2 goes by ref and the result is wrapped
            // through KeyBinding.Create.
            return KeyBinding.Create(m_obj.Key(KeyCode, ref KeyCode2));
        }
        
        public Prirevia.Office.Framework.Word.WdKeyCategory KeyCategory
        {
            get
            {
                // Read-only. It converts by number, so the framework and interop WdKeyCategory
                // values must stay in step.
                return (Prirevia.Office.Framework.Word.WdKeyCategory)m_obj.KeyCategory;
            }
        }
        
        public global::System.Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        public Prirevia.Office.Framework.Word.KeyBinding this[int Index]
        {
            get
            {
                return Prirevia.Office.Word.KeyBinding.Create(m_obj[Index]);
            }
        }
        
    } // end of class
} // end of namespace
