/*
 * Exposes document synchronisation state and actions through the framework interface, forwarding
 * each call to the wrapped COM object. Status and ErrorType are converted from COM enums to
 * framework enums. OpenVersion and ResolveConflict convert framework enums into COM enums. Every
 * conversion works by underlying number, so each pair of enums must agree value for value. Create
 * reuses a registered wrapper for the same COM object when the registry finds one, and otherwise
 * builds one that registers itself until finalization.
 */
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class Sync : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.Sync
	{
		private Microsoft.Office.Core.Sync m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Sync> m_WeakWrapper;
		/// <summary>
		/// Null gives null. Otherwise it looks up the key for obj and constructs a new wrapper only
		/// on a miss.
		/// </summary>
		public static Sync Create(Microsoft.Office.Core.Sync obj)
		{
			Sync newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new Sync(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// Routes COM objects to the typed overload. Other values are cast to this wrapper type and
		/// come back as a wrapper or null.
		/// </summary>
		public static Sync Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.Sync))
				return (obj as Sync);
			return Create(obj as Microsoft.Office.Core.Sync);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<Sync> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Sync>();
		private Sync(Microsoft.Office.Core.Sync obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Sync>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		/// <summary>
		/// Removes the registry entry added by the constructor.
		/// </summary>
		~Sync()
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
		/// Cast directly from the COM value to the framework enum. C# converts one enum to another
		/// by its underlying number, so a COM value of 3 becomes the framework member numbered 3.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoSyncErrorType ErrorType
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoSyncErrorType)m_obj.ErrorType);
			}
		}

		public void GetUpdate()
		{
			m_obj.GetUpdate();
		}

		public object LastSyncTime
		{
			get
			{
				return m_obj.LastSyncTime;
			}
		}

		/// <summary>
		/// The framework value is converted to the COM enum through int before the call.
		/// </summary>
		public void OpenVersion(Prirevia.Office.Framework.Core.MsoSyncVersionType SyncVersionType)
		{
			m_obj.OpenVersion(((Microsoft.Office.Core.MsoSyncVersionType)(int)SyncVersionType));
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public void PutUpdate()
		{
			m_obj.PutUpdate();
		}

		/// <summary>
		/// Converted through int in the same way, so the chosen resolution reaches COM as the same
		/// number.
		/// </summary>
		public void ResolveConflict(Prirevia.Office.Framework.Core.MsoSyncConflictResolutionType SyncConflictResolution)
		{
			m_obj.ResolveConflict(((Microsoft.Office.Core.MsoSyncConflictResolutionType)(int)SyncConflictResolution));
		}

		/// <summary>
		/// Direct enum-to-enum cast, matched by number like ErrorType.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoSyncStatusType Status
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoSyncStatusType)m_obj.Status);
			}
		}

		public void Unsuspend()
		{
			m_obj.Unsuspend();
		}

		public string WorkspaceLastChangedBy
		{
			get
			{
				return m_obj.WorkspaceLastChangedBy;
			}
		}
	}
}
