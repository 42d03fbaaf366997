/*
 * Exposes one digital signature through the framework interface. Every property and Delete
 * forwards to the wrapped COM object, and AttachCertificate is the only writable value. Validity,
 * expiry, revocation, signer and issuer are read directly from COM on each access, with no
 * caching. Create reuses a wrapper registered for the same COM signature when one is found, and
 * otherwise builds one that registers itself until finalization.
 */
using Prirevia.Office.Framework;
using Microsoft.Office.Core;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
	public class Signature : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.Signature
	{
		private Microsoft.Office.Core.Signature m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Signature> m_WeakWrapper;
		/// <summary>
		/// Returns null for null. Otherwise it looks up the key built from obj and constructs a
		/// wrapper only if the lookup returns null.
		/// </summary>
		public static Signature Create(Microsoft.Office.Core.Signature obj)
		{
			Signature newObj = null;
			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				newObj = s_Instances.Find(key);
				if (newObj == null)
				{
					newObj = new Signature(obj, key);
				}
			}
			return newObj;
		}
		/// <summary>
		/// Only the COM signature type is wrapped. Other input is cast to this wrapper type, so an
		/// existing wrapper passes through and anything else is null.
		/// </summary>
		public static Signature Create(object obj)
		{
			if (!(obj is Microsoft.Office.Core.Signature))
				return (obj as Signature);
			return Create(obj as Microsoft.Office.Core.Signature);
		}
		private static Prirevia.Office.Wrappers.WrapperDictionary<Signature> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Signature>();
		private Signature(Microsoft.Office.Core.Signature obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Signature>(key, this);
			s_Instances.Add( m_WeakWrapper );
		}
		/// <summary>
		/// Unregisters the wrapper from s_Instances when it is collected.
		/// </summary>
		~Signature()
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

		public bool AttachCertificate
		{
			get
			{
				return m_obj.AttachCertificate;
			}
			set
			{
				m_obj.AttachCertificate = value;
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
		/// Deletes through COM. The wrapper object remains registered until its finalizer runs.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		/// <summary>
		/// The COM value is returned as object with no conversion, as are SignDate below and the
		/// other date values.
		/// </summary>
		public object ExpireDate
		{
			get
			{
				return m_obj.ExpireDate;
			}
		}

		public bool IsCertificateExpired
		{
			get
			{
				return m_obj.IsCertificateExpired;
			}
		}

		public bool IsCertificateRevoked
		{
			get
			{
				return m_obj.IsCertificateRevoked;
			}
		}

		public bool IsValid
		{
			get
			{
				return m_obj.IsValid;
			}
		}

		public string Issuer
		{
			get
			{
				return m_obj.Issuer;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public object SignDate
		{
			get
			{
				return m_obj.SignDate;
			}
		}

		public string Signer
		{
			get
			{
				return m_obj.Signer;
			}
		}
	}
}
