using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Provides a routing slip for sending the active document as an email attachment. Applies only to the <see cref="fw.Document">Document</see> object.
	/// </summary>
	public class RoutingSlip: IWrapperObject, Prirevia.Office.Framework.Word.RoutingSlip
	{
		/// <summary>
		/// Strong reference to the COM routing slip.
		/// </summary>
		private Microsoft.Office.Interop.Word.RoutingSlip m_obj = null;
		private WeakWrapper<RoutingSlip> m_WeakWrapper = null;

		/// <summary>
		/// Null gives null. Otherwise the wrapper already registered for this COM object is
		/// returned, or a new one is created and registered.
		/// </summary>
		public static RoutingSlip Create(Microsoft.Office.Interop.Word.RoutingSlip obj)
		{
			RoutingSlip ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new RoutingSlip(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Interop input is wrapped, wrappers pass through, and any other input gives null.
		/// </summary>
		public static RoutingSlip Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.RoutingSlip) ? Create((Microsoft.Office.Interop.Word.RoutingSlip)obj) : obj as RoutingSlip;
		}

		private RoutingSlip(Microsoft.Office.Interop.Word.RoutingSlip obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<RoutingSlip>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// The finalizer removes this wrapper from the shared dictionary.
		/// </summary>
		~RoutingSlip()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region Properties

		/// <summary>
		/// Returns the underlying COM object that the Prirevia.Office wrapper is exposing.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		#endregion

		#region Wrapped Items

		/// <summary>
		/// Adds a recipient to an existing routing slip.
		/// </summary>
		/// <param name="Recipient">The email address or name of the saved recipient.</param>
		public void AddRecipient(string Recipient)
		{
			// The recipient string is forwarded unchanged; it is not validated or checked for
			// duplicates here.
			m_obj.AddRecipient(Recipient);
		}

		/// <summary>
		/// Returns a <see cref="fw.Application">Application</see> object that represents the Microsoft Word application.
		/// </summary>
		public fw.Application Application
		{
			get
			{
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// Returns a 32-bit integer that indicates the application in which the specified object was created.
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Returns or sets one of the <see cref="fw.WdRoutingSlipDelivery">WdRoutingSlipDelivery</see> constants that indicate whether the document is sent to all recipients at the same time or to one recipient after another in the order specified in the Recipients collection. Read/write.
		/// </summary>
		public fw.WdRoutingSlipDelivery Delivery
		{
			get
			{
				return (fw.WdRoutingSlipDelivery)m_obj.Delivery;
			}
			set
			{
				// Forwarded directly to Word; the wrapper stores nothing.
				m_obj.Delivery = (Microsoft.Office.Interop.Word.WdRoutingSlipDelivery)value;
			}
		}

		/// <summary>
		/// Returns or sets text of the message sent to all recipients in the routing slip. This replaces the Add a message to routing slip text box in the Routing Slip dialog box (File menu). Read/write.
		/// </summary>
		public string Message
		{
			get
			{
				return m_obj.Message;
			}
			set
			{
				m_obj.Message = value;
			}
		}

		/// <summary>
		/// Returns the immediate parent of the specified object in the object model hierarchy.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Returns or sets a <see cref="fw.WdProtectionType">WdProtectionType</see> constant that specifies the type of protection to use when the document is sent to another recipient. Read/write.
		/// </summary>
		public fw.WdProtectionType Protect
		{
			get
			{
				return (fw.WdProtectionType)m_obj.Protect;
			}
			set
			{
				// The enum value goes straight to Word without validation.
				m_obj.Protect = (Microsoft.Office.Interop.Word.WdProtectionType)value;
			}
		}

		public object get_Recipients(ref object Index)
		{
			return m_obj.get_Recipients(ref Index);
		}

		/// <summary>
		/// Resets the routing slip for a document; that is, removes the entire list of recipients and clears all options. This does not detach the routing slip.
		/// </summary>
		public void Reset()
		{
			// Clears recipients and options in Word, but this wrapper stays registered and still
			// refers to the same routing slip object.
			m_obj.Reset();
		}

		/// <summary>
		/// True to have the document returned to the sender after it has been routed to all recipients. Read/write.
		/// </summary>
		public bool ReturnWhenDone
		{
			get
			{
				return m_obj.ReturnWhenDone;
			}
			set
			{
				m_obj.ReturnWhenDone = value;
			}
		}

		/// <summary>
		/// Returns a <see cref="fw.WdRoutingSlipStatus">WdRoutingSlipStatus</see> constant that indicates whether the document has been routed and, if so, has been routed to all recipients.
		/// </summary>
		public fw.WdRoutingSlipStatus Status
		{
			get
			{
				// Read fresh from Word on each access.
				return (fw.WdRoutingSlipStatus)m_obj.Status;
			}
		}

		/// <summary>
		/// Returns or sets the descriptive text displayed for the routing slip in the email application. Read/write.
		/// </summary>
		public string Subject
		{
			get
			{
				return m_obj.Subject;
			}
			set
			{
				m_obj.Subject = value;
			}
		}

		/// <summary>
		/// Returns or sets a value specifying whether to request a status update by email after the document is sent to each recipient. Read/write.
		/// </summary>
		public bool TrackStatus
		{
			get
			{
				return m_obj.TrackStatus;
			}
			set
			{
				m_obj.TrackStatus = value;
			}
		}
		#endregion

		/// <summary>
		/// Shared registry for routing slip wrappers.
		/// </summary>
		private static WrapperDictionary<RoutingSlip> s_Instances = new WrapperDictionary<RoutingSlip>();
	}
}
