/*
 * Presents one shared-workspace member through the framework interface, with every property read
 * and Delete forwarded to the wrapped COM object. All properties here are read-only pass-throughs.
 * Wrappers are obtained from Create, which consults a static registry keyed on the COM object
 * before constructing anything. Construction registers the instance, and finalization removes it.
 */
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SharedWorkspaceMember : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SharedWorkspaceMember
	{
		private Microsoft.Office.Core.SharedWorkspaceMember m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceMember> m_WeakWrapper;
		/// <summary>
		/// Null input returns null. A registry hit for the COM object's key returns that wrapper;
		/// otherwise a new one is built and registers itself.
		/// </summary>
		public static SharedWorkspaceMember Create(Microsoft.Office.Core.SharedWorkspaceMember obj)
		{
			SharedWorkspaceMember newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SharedWorkspaceMember(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// If obj is not the COM member type it is cast to this wrapper type, so only an existing
		/// wrapper survives; everything else gives null.
		/// </summary>
		public static SharedWorkspaceMember Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SharedWorkspaceMember))
				return (obj as SharedWorkspaceMember);
			return Create(obj as Microsoft.Office.Core.SharedWorkspaceMember);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceMember> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceMember>();
		private SharedWorkspaceMember(Microsoft.Office.Core.SharedWorkspaceMember obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceMember>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		/// <summary>
		/// Drops the registry entry added by the constructor once the wrapper is collected.
		/// </summary>
		~SharedWorkspaceMember()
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

		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Acts on the COM member only. This wrapper stays in the registry until it is finalized.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		public string DomainName
		{
			get
			{
				return m_obj.DomainName;
			}
		}

		public string Email
		{
			get
			{
				return m_obj.Email;
			}
		}

		public string Id
		{
			get
			{
				return m_obj.Id;
			}
		}

		public string Name
		{
			get
			{
				return m_obj.Name;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
	}
}
