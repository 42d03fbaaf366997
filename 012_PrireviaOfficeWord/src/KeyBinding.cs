/*
 * Presents a single Word key assignment through the framework interface. Most members only read
 * the binding, such as its command, key codes, category and context. Clear, Disable, Execute and
 * Rebind forward actions straight to the held COM object. Create, the private constructor and the
 * finalizer keep a static table pairing each COM binding with a live wrapper. Both KeyBindings and
 * KeysBoundTo return their items through Create.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;

namespace Prirevia.Office.Word
{
    public class KeyBinding : IWrapperObject, Framework.Word.KeyBinding
    {
        private Microsoft.Office.Interop.Word.KeyBinding m_obj;
        private WeakWrapper<KeyBinding> m_WeakWrapper;
        /// <summary>
        /// Shared by every KeyBinding wrapper, whether it came from KeyBindings, KeysBoundTo or a
        /// direct Create call.
        /// </summary>
        static private WrapperDictionary<KeyBinding> s_Instances = new WrapperDictionary<KeyBinding>();
        
        static public KeyBinding Create(Microsoft.Office.Interop.Word.KeyBinding obj)
        {
            KeyBinding This = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                This = s_Instances.Find(key);
                if (This == null)
                {
                    This = new KeyBinding(obj, key);
                }
            }

            return This;
        }

        /// <summary>
        /// Null and non-binding types become null. A KeyBinding wrapper is returned as it is.
        /// </summary>
        static public KeyBinding Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.KeyBinding))
            {
                return (obj as KeyBinding);
            }

            return Create(obj as Microsoft.Office.Interop.Word.KeyBinding);
        }

        private  KeyBinding(Microsoft.Office.Interop.Word.KeyBinding obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<KeyBinding>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's registration, so a later Create for the same binding constructs a
        /// new wrapper.
        /// </summary>
        ~KeyBinding()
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
        
        public void  Clear()
        { 
            m_obj.Clear();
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
                // The context comes back as the raw interop object, not a wrapper.
                return m_obj.Context;
            }
        }
        
        public global::System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        
        public void  Disable()
        { 
            m_obj.Disable();
        }
        
        public void  Execute()
        { 
            m_obj.Execute();
        }
        
        public Prirevia.Office.Framework.Word.WdKeyCategory KeyCategory
        {
            get
            {
                // A numeric cast, so the framework WdKeyCategory must mirror the interop values.
                return (Prirevia.Office.Framework.Word.WdKeyCategory)m_obj.KeyCategory;
            }
        }
        
        public global::System.Int32 KeyCode
        {
            get
            {
                return m_obj.KeyCode;
            }
        }
        
        public global::System.Int32 KeyCode2
        {
            get
            {
                return m_obj.KeyCode2;
            }
        }
        
        public global::System.String KeyString
        {
            get
            {
                return m_obj.KeyString;
            }
        }
        
        public global::System.Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        public global::System.Boolean Protected
        {
            get
            {
                return m_obj.Protected;
            }
        }
        
        public void  Rebind(Prirevia.Office.Framework.Word.WdKeyCategory KeyCategory, global::System.String Command, ref global::System.Object CommandParameter)
        { 
            // The category converts by number to the interop enum. CommandParameter is passed by
            // ref, so Word's changes to it reach the caller.
            m_obj.Rebind((Microsoft.Office.Interop.Word.WdKeyCategory)KeyCategory, Command, ref CommandParameter);
        }
        
    } // end of class
} // end of namespace
