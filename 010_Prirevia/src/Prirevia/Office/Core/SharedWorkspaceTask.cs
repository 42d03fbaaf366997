/*
 * Exposes one shared-workspace task through the framework interface, forwarding reads, writes,
 * Save and Delete to the wrapped COM task. Priority and Status are the only members that translate
 * values: they map between the framework and COM enums by integer value in both directions.
 * Wrappers come from Create, which reuses a registered wrapper for the same COM object when the
 * registry finds one. Otherwise it constructs a new one that registers itself and is removed again
 * by its finalizer.
 */
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using System.ComponentModel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SharedWorkspaceTask : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SharedWorkspaceTask
	{
		private Microsoft.Office.Core.SharedWorkspaceTask m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceTask> m_WeakWrapper;
		/// <summary>
		/// Null gives null. For other input, a key built from obj is looked up, and a new wrapper
		/// is created only when none is registered.
		/// </summary>
		public static SharedWorkspaceTask Create(Microsoft.Office.Core.SharedWorkspaceTask obj)
		{
			SharedWorkspaceTask newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SharedWorkspaceTask(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// Non-COM values go through an "as" cast to this wrapper type, so a wrapper is returned
		/// unchanged and anything else is null.
		/// </summary>
		public static SharedWorkspaceTask Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SharedWorkspaceTask))
				return (obj as SharedWorkspaceTask);
			return Create(obj as Microsoft.Office.Core.SharedWorkspaceTask);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceTask> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SharedWorkspaceTask>();
		private SharedWorkspaceTask(Microsoft.Office.Core.SharedWorkspaceTask obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SharedWorkspaceTask>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		/// <summary>
		/// Removes the entry the constructor added to s_Instances.
		/// </summary>
		~SharedWorkspaceTask()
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

		public string AssignedTo
		{
			get
			{
				return m_obj.AssignedTo;
			}
			set
			{
				m_obj.AssignedTo = value;
			}
		}

		public string CreatedBy
		{
			get
			{
				return m_obj.CreatedBy;
			}
		}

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

		/// <summary>
		/// Passed through as object in both directions, so no date parsing or validation happens in
		/// this wrapper.
		/// </summary>
		public object DueDate
		{
			get
			{
				return m_obj.DueDate;
			}
			set
			{
				m_obj.DueDate = value;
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

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Both directions convert through int, so the two enums must assign the same number to
		/// each priority. A number with no named member in the target enum still passes through as
		/// that number.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoSharedWorkspaceTaskPriority Priority
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoSharedWorkspaceTaskPriority)(int)m_obj.Priority);
			}
			set
			{
				m_obj.Priority = ((Microsoft.Office.Core.MsoSharedWorkspaceTaskPriority)(int)value);
			}
		}

		/// <summary>
		/// Writes through the COM object only; no state is held in the wrapper to flush.
		/// </summary>
		public void Save()
		{
			m_obj.Save();
		}

		/// <summary>
		/// Uses the same int-based mapping as Priority. For example, a COM status whose value is 2
		/// becomes the framework member whose value is 2.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoSharedWorkspaceTaskStatus Status
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoSharedWorkspaceTaskStatus)(int)m_obj.Status);
			}
			set
			{
				m_obj.Status = ((Microsoft.Office.Core.MsoSharedWorkspaceTaskStatus)(int)value);
			}
		}

		public string Title
		{
			get
			{
				return m_obj.Title;
			}
			set
			{
				m_obj.Title = value;
			}
		}
	}
}
