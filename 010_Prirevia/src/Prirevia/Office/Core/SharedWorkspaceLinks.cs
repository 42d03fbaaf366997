/*
 * Wraps an Office collection of shared-workspace links so that callers work with framework
 * interfaces instead of COM types. Each member forwards to the held COM collection. Add, the
 * indexer and enumeration pass every COM link through SharedWorkspaceLink.Create, which hands back
 * a registered wrapper when its registry finds one for that link. The collection wrapper follows
 * the same rule through its own Create methods, registering itself in the constructor and leaving
 * the registry in its finalizer.
 */
using System;
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using System.ComponentModel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SharedWorkspaceLinks : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SharedWorkspaceLinks
	{
		private Microsoft.Office.Core.SharedWorkspaceLinks m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceLinks> m_WeakWrapper;
		/// <summary>
		/// Null yields null. Otherwise the registry is searched with a key made from obj, and a new
		/// wrapper is built only on a miss.
		/// </summary>
		public static SharedWorkspaceLinks Create(Microsoft.Office.Core.SharedWorkspaceLinks obj)
		{
			SharedWorkspaceLinks newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SharedWorkspaceLinks(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// Accepts either the COM collection or an existing wrapper. Any other value, including
		/// null, comes back as null from the "as" cast.
		/// </summary>
		public static SharedWorkspaceLinks Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SharedWorkspaceLinks))
				return (obj as SharedWorkspaceLinks);
			return Create(obj as Microsoft.Office.Core.SharedWorkspaceLinks);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceLinks> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceLinks>();
		private SharedWorkspaceLinks(Microsoft.Office.Core.SharedWorkspaceLinks obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceLinks>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		~SharedWorkspaceLinks()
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
		/// Description and Notes are object parameters forwarded as given. The new COM link is
		/// wrapped through SharedWorkspaceLink.Create, so a null return stays null.
		/// </summary>
		public Prirevia.Office.Framework.Core.SharedWorkspaceLink Add(string URL, object Description, object Notes)
		{
			return Prirevia.Office.Core.SharedWorkspaceLink.Create(m_obj.Add(URL, Description, Notes));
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
		/// Snapshots the collection into a fresh list of wrappers on each call and returns that
		/// list's enumerator. Later changes to the COM collection are not reflected in it.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Prirevia.Office.Framework.Core.SharedWorkspaceLink>();
			foreach (Microsoft.Office.Core.SharedWorkspaceLink obj in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.SharedWorkspaceLink.Create(obj));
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
		/// Index is passed to the COM indexer untouched, so bounds and base follow the COM
		/// collection.
		/// </summary>
		public Prirevia.Office.Framework.Core.SharedWorkspaceLink this[int Index]
		{
			get
			{
				return Prirevia.Office.Core.SharedWorkspaceLink.Create(m_obj[Index]);
			}
		}
        private List<Prirevia.Office.Framework.Core.SharedWorkspaceLink> m_Enumerable;
	}
}
