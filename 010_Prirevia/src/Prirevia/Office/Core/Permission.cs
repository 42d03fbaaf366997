/*
 * Wraps a COM Permission object behind the framework's Permission interface, and every member
 * forwards to the held COM reference. Besides document-level settings such as the policy, author
 * and enabled flag, it acts as a collection of user permissions. Create consults a static registry
 * keyed by a weak key of the COM object and builds a wrapper only when none is found; the
 * constructor registers it and the finalizer unregisters it. Add, the indexer and enumeration pass
 * each COM result through UserPermission.Create, so callers receive wrappers rather than raw COM
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class Permission : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.Permission
    {
        /// <summary>
        /// This is the single COM target for all members, assigned only in the constructor.
        /// </summary>
        private Microsoft.Office.Core.Permission m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Permission> m_WeakWrapper;
        /// <summary>
        /// This holds the snapshot list built by the most recent GetEnumerator call. It is replaced
        /// on every call and read nowhere else in this class.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.UserPermission> m_Enumerable;


        /// <summary />
        public static Permission Create(Microsoft.Office.Core.Permission obj)
        {
            Permission result = null;
            // A null argument returns null without building a key or touching the registry.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A wrapper already registered for this key is returned instead of constructing a
                // new one.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new Permission(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static Permission Create(object obj)
        {
            // Anything that is not the COM interface, including null, is treated as a possible
            // existing Permission wrapper: a wrapper is returned as is and any other object
            // becomes null.
            if (!(obj is Microsoft.Office.Core.Permission))
            {
                return obj as Permission;
            }
            return Create(obj as Microsoft.Office.Core.Permission);
        }


        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private Permission(Microsoft.Office.Core.Permission obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            // The COM object is stored before the wrapper is added to the registry, so a
            // registered wrapper always has its target.
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Permission>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Permission()
        {
            // This removes the entry by passing the same WeakWrapper the constructor added.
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
        /// UserPermissions.Add().  Use to add a user that can access the active document.
        /// </summary>
        public Prirevia.Office.Framework.Core.UserPermission Add(string UserId, object Permission, object ExpirationDate)
        {
            // Permission and ExpirationDate are passed on as plain objects with no checks here.
            // The COM result is wrapped, and a null result yields null.
            return Prirevia.Office.Core.UserPermission.Create(m_obj.Add(UserId, Permission, ExpirationDate));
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
        /// DocumentPermission.ApplyPolicy()
        /// </summary>
        public void ApplyPolicy(string FileName)
        {
            m_obj.ApplyPolicy(FileName);
        }

        /// <summary>
        /// UserPermissions.Count.  Count the IPermission objects stored in this collection.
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
        /// DocumentPermission.DocumentAuthor.  Represents the email address of the user with Full Control permission.
        /// </summary>
        public string DocumentAuthor
        {
            get
            {
                return m_obj.DocumentAuthor;
            }
            set
            {
                m_obj.DocumentAuthor = value;
            }
        }

        /// <summary>
        /// DocumentPermission.EnableTrustedBrowser
        /// </summary>
        public bool EnableTrustedBrowser
        {
            get
            {
                return m_obj.EnableTrustedBrowser;
            }
            set
            {
                m_obj.EnableTrustedBrowser = value;
            }
        }

        /// <summary>
        /// DocumentPermission.Enabled.  Represents the Restricted Permissions enabled/disabled flag.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return m_obj.Enabled;
            }
            set
            {
                m_obj.Enabled = value;
            }
        }

        /// <summary />
        public System.Collections.IEnumerator GetEnumerator()
        {
            // A new list is built on every call, so each enumeration is a snapshot taken now.
            // Changes made to the COM collection afterwards are not seen by the returned
            // enumerator.
            m_Enumerable = new List<Prirevia.Office.Framework.Core.UserPermission>();
            foreach (Microsoft.Office.Core.UserPermission obj in m_obj)
            {
                // Each element goes through UserPermission.Create, so an element that already has
                // a registered wrapper reuses it.
                m_Enumerable.Add(Prirevia.Office.Core.UserPermission.Create(obj));
            }
            // The enumerator walks the list, not the COM collection. It keeps its own reference to
            // that list, so a later call that replaces m_Enumerable does not affect it.
            return m_Enumerable.GetEnumerator();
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
        /// DocumentPermission.PermissionFromPolicy
        /// </summary>
        public bool PermissionFromPolicy
        {
            get
            {
                return m_obj.PermissionFromPolicy;
            }
        }

        /// <summary>
        /// DocumentPermission.PolicyDescription
        /// </summary>
        public string PolicyDescription
        {
            get
            {
                return m_obj.PolicyDescription;
            }
        }

        /// <summary>
        /// DocumentPermission.PolicyName
        /// </summary>
        public string PolicyName
        {
            get
            {
                return m_obj.PolicyName;
            }
        }

        /// <summary>
        /// UserPermissions.RemoveAll().  Use to remove all users from the document.
        /// </summary>
        public void RemoveAll()
        {
            m_obj.RemoveAll();
        }

        /// <summary>
        /// DocumentPermission.RequestPermissionURL
        /// </summary>
        public string RequestPermissionURL
        {
            get
            {
                return m_obj.RequestPermissionURL;
            }
            set
            {
                m_obj.RequestPermissionURL = value;
            }
        }

        /// <summary>
        /// DocumentPermission.StoreLicenses
        /// </summary>
        public bool StoreLicenses
        {
            get
            {
                return m_obj.StoreLicenses;
            }
            set
            {
                m_obj.StoreLicenses = value;
            }
        }

        /// <summary>
        /// UserPermissions.Item().  Use to return the IPermission object by index.
        /// </summary>
        public Prirevia.Office.Framework.Core.UserPermission this[object Index]
        {
            get
            {
                // Index is typed as object and passed straight to the COM indexer, so that indexer
                // decides which keys are accepted. The result is wrapped the same way as Add's.
                return Prirevia.Office.Core.UserPermission.Create(m_obj[Index]);
            }
        }

        /// <summary>
        /// This static registry is shared by every Permission wrapper and used by Create, the
        /// constructor and the finalizer.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Permission> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Permission>();
    }
}
