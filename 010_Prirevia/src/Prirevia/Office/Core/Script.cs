/*
 * Wraps a COM Script object behind the framework's Script interface, forwarding its properties and
 * Delete to the held COM reference. Create returns the wrapper registered for the object's weak
 * key, or constructs one that registers itself, and the finalizer removes the entry. Language and
 * Location convert between framework and interop enums by casting. Shape, Parent and Application
 * come back as raw objects without wrapping.
 */
using System.Collections.Generic;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class Script : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.Script
    {
        /// <summary>
        /// This is the COM script all members forward to, assigned only in the constructor.
        /// </summary>
        private Microsoft.Office.Core.Script m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Script> m_WeakWrapper;


        /// <summary />
        public static Script Create(Microsoft.Office.Core.Script obj)
        {
            Script result = null;
            // A null argument yields null without a lookup.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // The wrapper already registered for this key is returned when the registry has
                // one.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new Script(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static Script Create(object obj)
        {
            // A non-COM argument, null included, is cast: a Script wrapper is returned unchanged
            // and anything else gives null.
            if (!(obj is Microsoft.Office.Core.Script))
            {
                return obj as Script;
            }
            return Create(obj as Microsoft.Office.Core.Script);
        }



        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private Script(Microsoft.Office.Core.Script obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            // m_obj is set before registration, so a registered wrapper always has its target.
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Script>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Script()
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
        /// Script.Delete()
        /// </summary>
        public void Delete()
        {
            // Only the COM object is told to delete. This wrapper keeps its COM reference and its
            // registry entry until it is finalized.
            m_obj.Delete();
        }

        /// <summary>
        /// Script.Extended
        /// </summary>
        public string Extended
        {
            get
            {
                return m_obj.Extended;
            }
            set
            {
                m_obj.Extended = value;
            }
        }

        /// <summary>
        /// Script.Id
        /// </summary>
        public string Id
        {
            get
            {
                return m_obj.Id;
            }
            set
            {
                m_obj.Id = value;
            }
        }

        /// <summary>
        /// Script.Language
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoScriptLanguage Language
        {
            get
            {
                // The language is cast by numeric value both ways, so the framework and interop
                // enums must give each member the same number.
                return (Prirevia.Office.Framework.Core.MsoScriptLanguage)m_obj.Language;
            }
            set
            {
                m_obj.Language = (Microsoft.Office.Core.MsoScriptLanguage)value;
            }
        }

        /// <summary>
        /// Script.Location
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoScriptLocation Location
        {
            get
            {
                // This is read-only here and cast the same way as Language.
                return (Prirevia.Office.Framework.Core.MsoScriptLocation)m_obj.Location;
            }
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
        /// Script.ScriptText
        /// </summary>
        public string ScriptText
        {
            get
            {
                return m_obj.ScriptText;
            }
            set
            {
                // The script text is forwarded unchanged, with no trimming or checks.
                m_obj.ScriptText = value;
            }
        }

        /// <summary>
        /// Script.Shape
        /// </summary>
        public object Shape
        {
            get
            {
                // The shape is returned as the raw COM value, not wrapped.
                return m_obj.Shape;
            }
        }

        /// <summary>
        /// This static registry is shared by every Script wrapper.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Script> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Script>();
    }
}
