/*
 * Presents a Word key-binding collection through the framework interface. Add, Key, the indexer
 * and enumeration all hand back KeyBinding wrappers made by KeyBinding.Create, so items go through
 * KeyBinding's table. ClearAll, Count and Context go straight to the held COM object. Wrappers of
 * this class are registered in their own static table by Create and are removed by the finalizer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
    public class KeyBindings : IWrapperObject, Framework.Word.KeyBindings
    {
        private Microsoft.Office.Interop.Word.KeyBindings m_obj;
        private WeakWrapper<KeyBindings> m_WeakWrapper;
        /// <summary>
        /// Tracks KeyBindings collection wrappers only, apart from the table for single KeyBinding
        /// items.
        /// </summary>
        static private WrapperDictionary<KeyBindings> s_Instances = new WrapperDictionary<KeyBindings>();
        
        static public KeyBindings Create(Microsoft.Office.Interop.Word.KeyBindings obj)
        {
            KeyBindings This = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                This = s_Instances.Find(key);
                if (This == null)
                {
                    This = new KeyBindings(obj, key);
                }
            }

            return This;
        }

        /// <summary>
        /// Passes an existing KeyBindings wrapper through and turns null or any other type into
        /// null.
        /// </summary>
        static public KeyBindings Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.KeyBindings))
            {
                return (obj as KeyBindings);
            }

            return Create(obj as Microsoft.Office.Interop.Word.KeyBindings);
        }

        private  KeyBindings(Microsoft.Office.Interop.Word.KeyBindings obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<KeyBindings>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~KeyBindings()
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
        
        public Prirevia.Office.Framework.Word.KeyBinding Add(Prirevia.Office.Framework.Word.WdKeyCategory KeyCategory, global::System.String Command, global::System.Int32 KeyCode, ref global::System.Object KeyCode2, ref global::System.Object CommandParameter)
        {
            // The category is cast by number to the interop enum. KeyCode2 and CommandParameter
            // are passed by ref, and Word's new binding is wrapped and registered through
            // KeyBinding.Create.
            return KeyBinding.Create(m_obj.Add((Microsoft.Office.Interop.Word.WdKeyCategory)KeyCategory, Command, KeyCode, ref KeyCode2, ref CommandParameter));
        }
        
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        
        public void  ClearAll()
        { 
            m_obj.ClearAll();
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
        /// Rebuilt on every GetEnumerator call; an older enumerator keeps iterating the list it was
        /// given.
        /// </summary>
        List<KeyBinding> m_Enumerable = null;
        public IEnumerator GetEnumerator()
        {
            // A snapshot: all bindings are wrapped before enumeration begins, so bindings added or
            // cleared in Word afterwards are not seen.
            m_Enumerable = new List<KeyBinding>();
            foreach (Microsoft.Office.Interop.Word.KeyBinding obj in m_obj)
            {
                m_Enumerable.Add( KeyBinding.Create(obj));
            }
            
            return m_Enumerable.GetEnumerator();        
        }
        
        public Prirevia.Office.Framework.Word.KeyBinding Key(global::System.Int32 KeyCode, ref global::System.Object KeyCode2)
        {
            // Looks a binding up by key codes and wraps Word's result. KeyCode2 goes by ref to the
            // interop call.
            return KeyBinding.Create(m_obj.Key(KeyCode, ref KeyCode2));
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
                // The index is passed to Word unchanged and follows its numbering from 1.
                return Prirevia.Office.Word.KeyBinding.Create(m_obj[Index]);
            }
        }
        
    } // end of class
} // end of namespace
