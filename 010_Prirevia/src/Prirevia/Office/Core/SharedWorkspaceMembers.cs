/*
 * Wraps an Office collection of shared-workspace members and forwards counts, parent objects and
 * additions to the held COM collection. Add, the indexer and the enumerator wrap each returned COM
 * member through SharedWorkspaceMember.Create, which consults that type's registry before building
 * a wrapper. This collection wrapper uses the same pattern: Create checks s_Instances first, the
 * constructor registers the new instance, and the finalizer removes it.
 */
using System;
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using System.ComponentModel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SharedWorkspaceMembers : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SharedWorkspaceMembers
	{
		private Microsoft.Office.Core.SharedWorkspaceMembers m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceMembers> m_WeakWrapper;
		/// <summary>
		/// Returns null for null. Otherwise the key from obj is looked up, and only a miss reaches
		/// the private constructor.
		/// </summary>
		public static SharedWorkspaceMembers Create(Microsoft.Office.Core.SharedWorkspaceMembers obj)
		{
			SharedWorkspaceMembers newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SharedWorkspaceMembers(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// Routes COM objects to the typed overload. Anything else is cast to this wrapper type,
		/// giving the wrapper itself or null.
		/// </summary>
		public static SharedWorkspaceMembers Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SharedWorkspaceMembers))
				return (obj as SharedWorkspaceMembers);
			return Create(obj as Microsoft.Office.Core.SharedWorkspaceMembers);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceMembers> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceMembers>();
		private SharedWorkspaceMembers(Microsoft.Office.Core.SharedWorkspaceMembers obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceMembers>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		~SharedWorkspaceMembers()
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
		/// <summary>
		/// All four arguments go to the COM Add unchanged; Role stays an object with no enum
		/// mapping. The result is wrapped, and null stays null.
		/// </summary>
		public Prirevia.Office.Framework.Core.SharedWorkspaceMember Add(string Email, string DomainName, string DisplayName, object Role)
		{
			return Prirevia.Office.Core.SharedWorkspaceMember.Create(m_obj.Add(Email, DomainName, DisplayName, Role));
		}

		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		public int Count
		{
			get
			{
				return m_obj.Count;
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
		/// Each call copies every COM member into a new list of wrappers held in m_Enumerable and
		/// enumerates that copy. Members added later are not seen by an enumerator already
		/// returned.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Prirevia.Office.Framework.Core.SharedWorkspaceMember>();
			foreach (Microsoft.Office.Core.SharedWorkspaceMember obj in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.SharedWorkspaceMember.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}

		public bool ItemCountExceeded
		{
			get
			{
				return m_obj.ItemCountExceeded;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		/// <summary>
		/// Index is not checked here; the COM indexer decides what is valid.
		/// </summary>
		public Prirevia.Office.Framework.Core.SharedWorkspaceMember this[int Index]
		{
			get
			{
				return Prirevia.Office.Core.SharedWorkspaceMember.Create(m_obj[Index]);
			}
		}
        private List<Prirevia.Office.Framework.Core.SharedWorkspaceMember> m_Enumerable;
	}
}
