/*
 * Wraps an Office signature set, forwarding Add, Commit, Count and the other members to the held
 * COM object. Signatures returned by Add, the indexer and enumeration pass through
 * Signature.Create, so callers receive framework Signature interfaces that may be reused wrappers.
 * The set is obtained through its own Create, which checks a static registry keyed on the COM
 * object before constructing a new wrapper. The constructor registers that wrapper, and the
 * finalizer removes it.
 */
using System;
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class SignatureSet : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SignatureSet
	{
		private Microsoft.Office.Core.SignatureSet m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<SignatureSet> m_WeakWrapper;
		/// <summary>
		/// Null in, null out. Otherwise the registry is consulted with a key made from obj, and
		/// construction happens only on a miss.
		/// </summary>
		public static SignatureSet Create(Microsoft.Office.Core.SignatureSet obj)
		{
			SignatureSet newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new SignatureSet(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// COM input is forwarded to the typed overload. Other values are cast with "as", yielding
		/// a wrapper or null.
		/// </summary>
		public static SignatureSet Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.SignatureSet))
				return (obj as SignatureSet);
			return Create(obj as Microsoft.Office.Core.SignatureSet);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<SignatureSet> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SignatureSet>();
		private SignatureSet(Microsoft.Office.Core.SignatureSet obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SignatureSet>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		~SignatureSet()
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
		/// Takes no arguments; the new COM signature is wrapped by Signature.Create, and a null
		/// result stays null.
		/// </summary>
		public Prirevia.Office.Framework.Core.Signature Add()
		{
			return Prirevia.Office.Core.Signature.Create(m_obj.Add());
		}

		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}

		/// <summary>
		/// Forwards straight to the COM set with no local state involved.
		/// </summary>
		public void Commit()
		{
			m_obj.Commit();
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
		/// Builds a new list of wrapped signatures on every call, stores it in m_Enumerable, and
		/// enumerates that snapshot rather than the live COM set.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Prirevia.Office.Framework.Core.Signature>();
			foreach (Microsoft.Office.Core.Signature obj in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.Core.Signature.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		/// <summary>
		/// Index is forwarded unchanged, so the COM set decides its base and bounds.
		/// </summary>
		public Prirevia.Office.Framework.Core.Signature this[int Index]
		{
			get
			{
				return Prirevia.Office.Core.Signature.Create(m_obj[Index]);
			}
		}
        private List<Prirevia.Office.Framework.Core.Signature> m_Enumerable;
	}
}
