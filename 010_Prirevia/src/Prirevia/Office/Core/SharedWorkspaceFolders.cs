/*
 * Wraps an Office shared-workspace folder collection behind the framework interface and forwards
 * every member to the held COM object. The static Create methods keep one registry per type, keyed
 * on the COM object. A lookup runs first, and only a miss constructs a new wrapper; the
 * constructor registers that wrapper and the finalizer unregisters it. Items returned by Add, the
 * indexer and enumeration go through the folder wrapper's own Create, so callers get framework
 * interfaces rather than raw COM objects.
 */
using System;
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SharedWorkspaceFolders : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SharedWorkspaceFolders
	{
		private Microsoft.Office.Core.SharedWorkspaceFolders m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceFolders> m_WeakWrapper;
		/// <summary>
		/// Null input returns null without touching the registry. Otherwise a key is built from the
		/// COM object and looked up in s_Instances. A hit returns the registered wrapper; a miss
		/// builds a new one, which the private constructor adds to the registry.
		/// </summary>
		public static SharedWorkspaceFolders Create(Microsoft.Office.Core.SharedWorkspaceFolders obj)
		{
			SharedWorkspaceFolders newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SharedWorkspaceFolders(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// A value that is not the COM interface is returned through an "as" cast to this wrapper
		/// type. An existing wrapper therefore passes through unchanged, and anything else, null
		/// included, becomes null.
		/// </summary>
		public static SharedWorkspaceFolders Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SharedWorkspaceFolders))
				return (obj as SharedWorkspaceFolders);
			return Create(obj as Microsoft.Office.Core.SharedWorkspaceFolders);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceFolders> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceFolders>();
		/// <summary>
		/// Registration happens here, so Create can find the wrapper as soon as it is constructed.
		/// m_WeakWrapper is kept so the finalizer can remove this same entry.
		/// </summary>
		private SharedWorkspaceFolders(Microsoft.Office.Core.SharedWorkspaceFolders obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceFolders>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		~SharedWorkspaceFolders()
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
		public Prirevia.Office.Framework.Core.SharedWorkspaceFolder Add(string FolderName, object ParentFolder)
		{
			return Prirevia.Office.Core.SharedWorkspaceFolder.Create(m_obj.Add(FolderName, ParentFolder));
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
		/// Each call builds a new snapshot list by wrapping every COM item, then enumerates that
		/// list. Items added or removed afterwards are not seen by the returned enumerator, and
		/// each call replaces m_Enumerable.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Prirevia.Office.Framework.Core.SharedWorkspaceFolder>();
			foreach (Microsoft.Office.Core.SharedWorkspaceFolder obj in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.SharedWorkspaceFolder.Create(obj));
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
		/// Index goes to the COM collection unchanged, so its base and range checks are the COM
		/// object's. The result is wrapped, and null stays null.
		/// </summary>
		public Prirevia.Office.Framework.Core.SharedWorkspaceFolder this[int Index]
		{
			get
			{
				return Prirevia.Office.Core.SharedWorkspaceFolder.Create(m_obj[Index]);
			}
		}
        private List<Prirevia.Office.Framework.Core.SharedWorkspaceFolder> m_Enumerable;
	}
}
