/*
 * Wraps a COM user permission object behind the framework's UserPermission interface. One wrapper
 * is shared per key through the s_Instances table: Create searches it, the constructor adds to it
 * and the finalizer removes from it. Its members forward to the COM object without any type
 * conversion.
 */
using Prirevia.Office.Framework;
namespace Prirevia.Office.Core
{
    public class UserPermission : IWrapperObject, Prirevia.Office.Framework.Core.UserPermission
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.UserPermission> s_Instances =
                            new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.UserPermission>();

        
        
        /// <summary>
        /// Null in, null out. Otherwise the registered wrapper is reused, and a new one is built
        /// only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Core.UserPermission Create(Microsoft.Office.Core.UserPermission obj)
        {
            Prirevia.Office.Core.UserPermission wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.UserPermission(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Values that are not a COM user permission go through an as-cast, so an existing wrapper
        /// is returned unchanged and anything else yields null.
        /// </summary>
        public static Prirevia.Office.Core.UserPermission Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.UserPermission))
                return obj as Prirevia.Office.Core.UserPermission;
            return Create(obj as Microsoft.Office.Core.UserPermission);
        }

        private Microsoft.Office.Core.UserPermission m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.UserPermission> m_WeakWrapper;



        /// <summary>
        /// Registers the new wrapper so that Create calls with an equal key return this same
        /// instance.
        /// </summary>
        private UserPermission(Microsoft.Office.Core.UserPermission obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.UserPermission>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~UserPermission()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public object Application
        {
            get { return m_obj.Application; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// Typed as object in both directions. Whatever the caller supplies reaches the COM object
        /// unchecked, and reads return the COM value as is.
        /// </summary>
        public object ExpirationDate
        {
            get
            {
                return m_obj.ExpirationDate;
            }
            set
            {
                m_obj.ExpirationDate = value;
            }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        /// <summary>
        /// A plain int passed through; no enum conversion is applied.
        /// </summary>
        public int Permission
        {
            get
            {
                return m_obj.Permission;
            }
            set
            {
                m_obj.Permission = value;
            }
        }

        /// <summary>
        /// Forwards to the COM object. The wrapper itself stays in s_Instances until it is
        /// finalized.
        /// </summary>
        public void Remove()
        {
            m_obj.Remove();
        }

        public string UserId
        {
            get { return m_obj.UserId; }
        }
    }
}
