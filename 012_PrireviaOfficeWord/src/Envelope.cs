/*
 * Wraps Word's envelope object behind Framework.Word.Envelope. Static Create methods reuse a
 * wrapper registered under the COM object's key or construct and register a new one, and the
 * finalizer unregisters it. Address ranges and styles are wrapped through Word.Range.Create and
 * Word.Style.Create, enums are cast by numeric value, and floats, bools and strings pass through
 * untouched. Insert and PrintOut, along with their shorter 2000 forms, forward long lists of
 * by-reference arguments to the matching COM methods in the same order.
 */
using Msword= Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Represents the envelope for the active document.
	/// </summary>
	public class Envelope  : Framework.IWrapperObject, Framework.Word.Envelope
	{
        /// <summary>
        /// One registry shared by all Envelope wrappers. Only Create reads it, and only the
        /// constructor and finalizer change it.
        /// </summary>
        private static Wrappers.WrapperDictionary<Envelope> s_Instances = new Wrappers.WrapperDictionary<Envelope>();
		private Msword.Envelope m_obj;

        private Wrappers.WeakWrapper<Envelope> m_WeakWrapper;

		#region Factory methods

        public static Envelope Create(Msword.Envelope obj)
        {
            Envelope ret = null;

            // Null in, null out: no wrapper is registered for a missing envelope.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                ret = s_Instances.Find(key);

                if (ret == null)
                {
                    ret = new Envelope(obj, key);
                }
            }

            return ret;
        }
        public static Envelope Create(object obj)
        {
            // Interop envelopes go through the cached path. An Envelope wrapper is returned
            // unchanged, and anything else, including null, becomes null.
            return (obj is Msword.Envelope) ? Create(obj as Msword.Envelope) : obj as Envelope;
        }

        private Envelope(Msword.Envelope obj, Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Wrappers.WeakWrapper<Envelope>(key, this);

            // Adding the wrapper stored in m_WeakWrapper lets the finalizer later remove that same
            // entry.
            s_Instances.Add(m_WeakWrapper);
        }

        ~Envelope()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
		#endregion

		#region IWrapperObject Members

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#endregion

		#region Envelope Members

		public Framework.Word.Range Address
		{
			// Each read wraps the envelope's current address range; ReturnAddress follows the same
			// pattern.
			get { return Word.Range.Create(m_obj.Address); }
		}

		/// <summary>
		/// Positions are forwarded as floats without conversion or checks, so Word alone decides
		/// the units and the accepted values. Every other from-left and from-top property in this
		/// class behaves the same way.
		/// </summary>
		public float AddressFromLeft
		{
			get { return m_obj.AddressFromLeft; }
			set { m_obj.AddressFromLeft = value; }
		}

		public float AddressFromTop
		{
			get { return m_obj.AddressFromTop; }
			set { m_obj.AddressFromTop = value; }
		}

		/// <summary>
		/// Read-only here: the style comes back as a Word.Style wrapper, and the class offers no
		/// setter.
		/// </summary>
		public Framework.Word.Style AddressStyle
		{
			get { return Word.Style.Create(m_obj.AddressStyle); }
		}

		public Framework.Word.Application Application
		{
			get { return Word.Application.Create(m_obj.Application); }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public bool DefaultFaceUp
		{
			get { return m_obj.DefaultFaceUp; }
			set { m_obj.DefaultFaceUp = value; }
		}

		public float DefaultHeight
		{
			get { return m_obj.DefaultHeight; }
			set { m_obj.DefaultHeight = value; }
		}

		public bool DefaultOmitReturnAddress
		{
			get { return m_obj.DefaultOmitReturnAddress; }
			set { m_obj.DefaultOmitReturnAddress = value; }
		}

		/// <summary>
		/// Orientation is cast between the Framework and interop enums by integer value, so the
		/// value numbered 1 on one side becomes the value numbered 1 on the other. FeedSource is
		/// converted the same way.
		/// </summary>
		public Framework.Word.WdEnvelopeOrientation DefaultOrientation
		{
			get { return (Framework.Word.WdEnvelopeOrientation)m_obj.DefaultOrientation; }
			set { m_obj.DefaultOrientation = (Msword.WdEnvelopeOrientation)value; }
		}

		public bool DefaultPrintBarCode
		{
			get { return m_obj.DefaultPrintBarCode; }
			set { m_obj.DefaultPrintBarCode = value; }
		}

		public bool DefaultPrintFIMA
		{
			get { return m_obj.DefaultPrintFIMA; }
			set { m_obj.DefaultPrintFIMA = value; }
		}

		/// <summary>
		/// The size is a plain string forwarded as it is, and Word decides which values it accepts.
		/// </summary>
		public string DefaultSize
		{
			get { return m_obj.DefaultSize; }
			set { m_obj.DefaultSize = value; }
		}

		public float DefaultWidth
		{
			get { return m_obj.DefaultWidth; }
			set { m_obj.DefaultWidth = value; }
		}

		public Framework.Word.WdPaperTray FeedSource
		{
			get { return (Framework.Word.WdPaperTray)m_obj.FeedSource; }
			set { m_obj.FeedSource = (Msword.WdPaperTray)value; }
		}

		/// <summary>
		/// All 28 arguments are object references forwarded by position, so their order must match
		/// the interop signature exactly. Because every one is typed object, a swapped pair still
		/// compiles and only misbehaves at run time. Any value Word writes back to an argument
		/// reaches the caller, since each is passed by reference through both layers.
		/// </summary>
		public void Insert(ref object ExtractAddress, ref object Address, ref object AutoText, ref object OmitReturnAddress, ref object ReturnAddress, ref object ReturnAutoText, ref object PrintBarCode, ref object PrintFIMA, ref object Size, ref object Height, ref object Width, ref object FeedSource, ref object AddressFromLeft, ref object AddressFromTop, ref object ReturnAddressFromLeft, ref object ReturnAddressFromTop, ref object DefaultFaceUp, ref object DefaultOrientation, ref object PrintEPostage, ref object Vertical, ref object RecipientNamefromLeft, ref object RecipientNamefromTop, ref object RecipientPostalfromLeft, ref object RecipientPostalfromTop, ref object SenderNamefromLeft, ref object SenderNamefromTop, ref object SenderPostalfromLeft, ref object SenderPostalfromTop)
		{
			m_obj.Insert(ref ExtractAddress, ref Address, ref AutoText, ref OmitReturnAddress, ref ReturnAddress, ref ReturnAutoText, ref PrintBarCode, ref PrintFIMA, ref Size, ref Height, ref Width, ref FeedSource, ref AddressFromLeft, ref AddressFromTop, ref ReturnAddressFromLeft, ref ReturnAddressFromTop, ref DefaultFaceUp, ref DefaultOrientation, ref PrintEPostage, ref Vertical, ref RecipientNamefromLeft, ref RecipientNamefromTop, ref RecipientPostalfromLeft, ref RecipientPostalfromTop, ref SenderNamefromLeft, ref SenderNamefromTop, ref SenderPostalfromLeft, ref SenderPostalfromTop);
		}

		/// <summary>
		/// Takes the first 18 of Insert's arguments in the same order, leaving out the e-postage,
		/// vertical, and name and postal position arguments.
		/// </summary>
		public void Insert2000(ref object ExtractAddress, ref object Address, ref object AutoText, ref object OmitReturnAddress, ref object ReturnAddress, ref object ReturnAutoText, ref object PrintBarCode, ref object PrintFIMA, ref object Size, ref object Height, ref object Width, ref object FeedSource, ref object AddressFromLeft, ref object AddressFromTop, ref object ReturnAddressFromLeft, ref object ReturnAddressFromTop, ref object DefaultFaceUp, ref object DefaultOrientation)
		{
			m_obj.Insert2000(ref ExtractAddress, ref Address, ref AutoText, ref OmitReturnAddress, ref ReturnAddress, ref ReturnAutoText, ref PrintBarCode, ref PrintFIMA, ref Size, ref Height, ref Width, ref FeedSource, ref AddressFromLeft, ref AddressFromTop, ref ReturnAddressFromLeft, ref ReturnAddressFromTop, ref DefaultFaceUp, ref DefaultOrientation);
		}

		public void Options()
		{
			m_obj.Options();
		}

		/// <summary>
		/// Parent is handed back as the raw COM object, unlike Application, which is wrapped.
		/// </summary>
		public object Parent
		{
			get { return m_obj.Parent; }
		}

		/// <summary>
		/// Same 28 arguments in the same order as Insert, sent to the COM PrintOut method instead.
		/// </summary>
		public void PrintOut(ref object ExtractAddress, ref object Address, ref object AutoText, ref object OmitReturnAddress, ref object ReturnAddress, ref object ReturnAutoText, ref object PrintBarCode, ref object PrintFIMA, ref object Size, ref object Height, ref object Width, ref object FeedSource, ref object AddressFromLeft, ref object AddressFromTop, ref object ReturnAddressFromLeft, ref object ReturnAddressFromTop, ref object DefaultFaceUp, ref object DefaultOrientation, ref object PrintEPostage, ref object Vertical, ref object RecipientNamefromLeft, ref object RecipientNamefromTop, ref object RecipientPostalfromLeft, ref object RecipientPostalfromTop, ref object SenderNamefromLeft, ref object SenderNamefromTop, ref object SenderPostalfromLeft, ref object SenderPostalfromTop)
		{
			m_obj.PrintOut(ref ExtractAddress, ref Address, ref AutoText, ref OmitReturnAddress, ref ReturnAddress, ref ReturnAutoText, ref PrintBarCode, ref PrintFIMA, ref Size, ref Height, ref Width, ref FeedSource, ref AddressFromLeft, ref AddressFromTop, ref ReturnAddressFromLeft, ref ReturnAddressFromTop, ref DefaultFaceUp, ref DefaultOrientation, ref PrintEPostage, ref Vertical, ref RecipientNamefromLeft, ref RecipientNamefromTop, ref RecipientPostalfromLeft, ref RecipientPostalfromTop, ref SenderNamefromLeft, ref SenderNamefromTop, ref SenderPostalfromLeft, ref SenderPostalfromTop);
		}

		/// <summary>
		/// Same 18-argument subset as Insert2000, forwarded to PrintOut2000.
		/// </summary>
		public void PrintOut2000(ref object ExtractAddress, ref object Address, ref object AutoText, ref object OmitReturnAddress, ref object ReturnAddress, ref object ReturnAutoText, ref object PrintBarCode, ref object PrintFIMA, ref object Size, ref object Height, ref object Width, ref object FeedSource, ref object AddressFromLeft, ref object AddressFromTop, ref object ReturnAddressFromLeft, ref object ReturnAddressFromTop, ref object DefaultFaceUp, ref object DefaultOrientation)
		{
			m_obj.PrintOut2000(ref ExtractAddress, ref Address, ref AutoText, ref OmitReturnAddress, ref ReturnAddress, ref ReturnAutoText, ref PrintBarCode, ref PrintFIMA, ref Size, ref Height, ref Width, ref FeedSource, ref AddressFromLeft, ref AddressFromTop, ref ReturnAddressFromLeft, ref ReturnAddressFromTop, ref DefaultFaceUp, ref DefaultOrientation);
		}

		/// <summary>
		/// The setter writes straight to the COM envelope. Insert and PrintOut take an argument of
		/// the same name, which is forwarded separately from this property.
		/// </summary>
		public float RecipientNamefromLeft
		{
			get { return m_obj.RecipientNamefromLeft; }
			set { m_obj.RecipientNamefromLeft = value; }
		}

		public float RecipientNamefromTop
		{
			get { return m_obj.RecipientNamefromTop; }
			set { m_obj.RecipientNamefromTop = value; }
		}

		public float RecipientPostalfromLeft
		{
			get { return m_obj.RecipientPostalfromLeft; }
			set { m_obj.RecipientPostalfromLeft = value; }
		}

		public float RecipientPostalfromTop
		{
			get { return m_obj.RecipientPostalfromTop; }
			set { m_obj.RecipientPostalfromTop = value; }
		}

		/// <summary>
		/// ReturnAddress wraps the COM return address range on each read, mirroring Address.
		/// </summary>
		public Framework.Word.Range ReturnAddress
		{
			get { return Word.Range.Create(m_obj.ReturnAddress); }
		}

		public float ReturnAddressFromLeft
		{
			get { return m_obj.ReturnAddressFromLeft; }
			set { m_obj.ReturnAddressFromLeft = value; }
		}

		public float ReturnAddressFromTop
		{
			get { return m_obj.ReturnAddressFromTop; }
			set { m_obj.ReturnAddressFromTop = value; }
		}

		public Framework.Word.Style ReturnAddressStyle
		{
			get { return Word.Style.Create(m_obj.ReturnAddressStyle); }
		}

		public float SenderNamefromLeft
		{
			get { return m_obj.SenderNamefromLeft; }
			set { m_obj.SenderNamefromLeft = value; }
		}

		public float SenderNamefromTop
		{
			get { return m_obj.SenderNamefromTop; }
			set { m_obj.SenderNamefromTop = value; }
		}

		public float SenderPostalfromLeft
		{
			get { return m_obj.SenderPostalfromLeft; }
			set { m_obj.SenderPostalfromLeft = value; }
		}

		public float SenderPostalfromTop
		{
			get { return m_obj.SenderPostalfromTop; }
			set { m_obj.SenderPostalfromTop = value; }
		}

		/// <summary>
		/// Forwards to the COM UpdateDocument call; no state held by this wrapper changes.
		/// </summary>
		public void UpdateDocument()
		{
			m_obj.UpdateDocument();
		}

		/// <summary>
		/// A plain bool pass-through. Insert and PrintOut take their own Vertical argument, which
		/// does not read this property.
		/// </summary>
		public bool Vertical
		{
			get { return m_obj.Vertical; }
			set { m_obj.Vertical = value; }
		}
		#endregion
	}
}
