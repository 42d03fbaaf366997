/*
 * Exposes a single shared-workspace link through the framework interface by forwarding each
 * property and method to the wrapped COM object. Instances come only from the static Create
 * methods. These reuse a wrapper already registered for the same COM object and otherwise
 * construct one, which adds itself to a static registry that the finalizer later clears. Setters
 * write straight through to the COM object, and Save and Delete act on that object without keeping
 * any state here.
 */
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using System.ComponentModel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SharedWorkspaceLink : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SharedWorkspaceLink
	{
		private Microsoft.Office.Core.SharedWorkspaceLink m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceLink> m_WeakWrapper;
		/// <summary>
		/// Returns null for null input. Otherwise it looks up the key built from obj and constructs
		/// a new wrapper only when the lookup finds nothing.
		/// </summary>
		public static SharedWorkspaceLink Create(Microsoft.Office.Core.SharedWorkspaceLink obj)
		{
			SharedWorkspaceLink newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SharedWorkspaceLink(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// Non-COM arguments are returned through an "as" cast, so a wrapper passes through and any
		/// other value gives null.
		/// </summary>
		public static SharedWorkspaceLink Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SharedWorkspaceLink))
				return (obj as SharedWorkspaceLink);
			return Create(obj as Microsoft.Office.Core.SharedWorkspaceLink);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceLink> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceLink>();
		/// <summary>
		/// Adds this instance to s_Instances under the caller's key, so it must only be reached
		/// from Create after the lookup has failed.
		/// </summary>
		private SharedWorkspaceLink(Microsoft.Office.Core.SharedWorkspaceLink obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceLink>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		/// <summary>
		/// When the wrapper is collected, removes its registry entry using the same WeakWrapper the
		/// constructor added.
		/// </summary>
		~SharedWorkspaceLink()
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

		public string CreatedBy
		{
			get
			{
				return m_obj.CreatedBy;
			}
		}

		/// <summary>
		/// Returned as object exactly as the COM property gives it; no date conversion is done
		/// here.
		/// </summary>
		public object CreatedDate
		{
			get
			{
				return m_obj.CreatedDate;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public void Delete()
		{
			m_obj.Delete();
		}

		public string Description
		{
			get
			{
				return m_obj.Description;
			}
			set
			{
				m_obj.Description = value;
			}
		}

		public string ModifiedBy
		{
			get
			{
				return m_obj.ModifiedBy;
			}
		}

		public object ModifiedDate
		{
			get
			{
				return m_obj.ModifiedDate;
			}
		}

		public string Notes
		{
			get
			{
				return m_obj.Notes;
			}
			set
			{
				m_obj.Notes = value;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public void Save()
		{
			m_obj.Save();
		}

		public string URL
		{
			get
			{
				return m_obj.URL;
			}
			set
			{
				m_obj.URL = value;
			}
		}
	}
}
