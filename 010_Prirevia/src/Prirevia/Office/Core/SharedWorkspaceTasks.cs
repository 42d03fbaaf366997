/*
 * Wraps an Office collection of shared-workspace tasks and forwards each member to the held COM
 * collection. Tasks returned by Add, the indexer and enumeration are wrapped through
 * SharedWorkspaceTask.Create, which reuses a registered wrapper for the same COM task when its
 * registry finds one. The collection itself is obtained through Create: a static registry is
 * checked first, a new instance registers itself in the constructor, and the finalizer takes it
 * out.
 */
using System;
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using System.ComponentModel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SharedWorkspaceTasks : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SharedWorkspaceTasks
	{
		private Microsoft.Office.Core.SharedWorkspaceTasks m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceTasks> m_WeakWrapper;
		/// <summary>
		/// Null input yields null. Otherwise it returns the registered wrapper for obj's key, or
		/// constructs one on a miss.
		/// </summary>
		public static SharedWorkspaceTasks Create(Microsoft.Office.Core.SharedWorkspaceTasks obj)
		{
			SharedWorkspaceTasks newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SharedWorkspaceTasks(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// COM objects go to the typed overload. Other values are cast to this wrapper type, which
		/// returns a wrapper as is and null otherwise.
		/// </summary>
		public static SharedWorkspaceTasks Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SharedWorkspaceTasks))
				return (obj as SharedWorkspaceTasks);
			return Create(obj as Microsoft.Office.Core.SharedWorkspaceTasks);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceTasks> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceTasks>();
		private SharedWorkspaceTasks(Microsoft.Office.Core.SharedWorkspaceTasks obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceTasks>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		~SharedWorkspaceTasks()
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
		/// Every argument after Title is an object forwarded untouched to the COM Add. Status and
		/// Priority are not converted to COM enums here, unlike the task wrapper's properties.
		/// </summary>
		public Prirevia.Office.Framework.Core.SharedWorkspaceTask Add(string Title, object Status, object Priority, object Assignee, object Description, object DueDate)
		{
			return Prirevia.Office.Core.SharedWorkspaceTask.Create(m_obj.Add(Title, Status, Priority, Assignee, Description, DueDate));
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
		/// Rebuilds m_Enumerable from the COM collection on every call and enumerates that
		/// snapshot. Tasks added afterwards appear only in a later call.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Prirevia.Office.Framework.Core.SharedWorkspaceTask>();
			foreach (Microsoft.Office.Core.SharedWorkspaceTask obj in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.SharedWorkspaceTask.Create(obj));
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
		/// The COM indexer receives Index as given and enforces its own range.
		/// </summary>
		public Prirevia.Office.Framework.Core.SharedWorkspaceTask this[int Index]
		{
			get
			{
				return Prirevia.Office.Core.SharedWorkspaceTask.Create(m_obj[Index]);
			}
		}
        private List<Prirevia.Office.Framework.Core.SharedWorkspaceTask> m_Enumerable;
	}
}
