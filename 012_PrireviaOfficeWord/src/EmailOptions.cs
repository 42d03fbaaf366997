/*
 * Wraps Word's interop email options behind the framework EmailOptions interface, and each
 * property reads or writes the same member on the held COM object. Wrappers come only from the
 * static Create factories. These look in a per-type static registry keyed on the COM object and
 * construct a new wrapper only when nothing is found there. The private constructor registers each
 * new wrapper and the finalizer removes it. Style, signature and Application values are wrapped
 * through their own factories on each read, enum values are cast between the framework and interop
 * types, and Parent is returned raw.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Framework = Prirevia.Office.Framework;
using w = Microsoft.Office.Interop.Word;
using frameworkWord = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class EmailOptions : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.EmailOptions
	{
		#region IWrapperObject members

		private Wrappers.WeakWrapper<EmailOptions> m_WeakWrapper;

		static private Wrappers.WrapperDictionary<EmailOptions> s_Instances = new Wrappers.WrapperDictionary<EmailOptions>();

		/// <summary>
		/// A null input gives null. Otherwise the key built from the COM object is looked up first,
		/// so a second call that finds the registered wrapper returns it instead of a new one.
		/// </summary>
		static public EmailOptions Create( w.EmailOptions obj )
		{
			EmailOptions ret = null;
			if( obj != null )
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey( obj );
				ret = s_Instances.Find( key );
				if( ret == null ) {
					ret = new EmailOptions( obj, key );
				}
			}
			return ret;
		}
		/// <summary>
		/// A raw interop options object goes to the typed factory. Any other argument is cast to
		/// the wrapper type, so an existing wrapper passes through and anything else, or null,
		/// gives null.
		/// </summary>
		static public EmailOptions Create( object obj )
		{
			if( obj is w.EmailOptions )
				return Create( obj as w.EmailOptions );
			return obj as EmailOptions;
		}

		/// <summary>
		/// The COM object is stored before the wrapper is registered, so by the time the registry
		/// lists this instance, its forwarding members already have a target.
		/// </summary>
		private EmailOptions( w.EmailOptions obj, Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<EmailOptions>( key, this );
			s_Instances.Add( m_WeakWrapper );
		}

		/// <summary>
		/// Removes this wrapper's weak entry from the static registry when the garbage collector
		/// finalizes it.
		/// </summary>
		~EmailOptions()
		{
			s_Instances.Remove( m_WeakWrapper );
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gives callers the raw interop object for calls that the wrapper interface does not
		/// cover.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		/// <summary>
		/// Application.Create runs on every read, so that factory's registry decides whether an
		/// earlier application wrapper is handed back.
		/// </summary>
		public frameworkWord.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		/// <summary>
		/// This and the following AutoFormatAsYouType flags hold no state of their own, and every
		/// get and set goes straight to the COM object.
		/// </summary>
		public bool AutoFormatAsYouTypeApplyBorders
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeApplyBorders;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeApplyBorders = value;
			}
		}

		public bool AutoFormatAsYouTypeApplyBulletedLists
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeApplyBulletedLists;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeApplyBulletedLists = value;
			}
		}

		public bool AutoFormatAsYouTypeApplyClosings
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeApplyClosings;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeApplyClosings = value;
			}
		}

		public bool AutoFormatAsYouTypeApplyDates
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeApplyDates;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeApplyDates = value;
			}
		}

		public bool AutoFormatAsYouTypeApplyFirstIndents
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeApplyFirstIndents;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeApplyFirstIndents = value;
			}
		}

		public bool AutoFormatAsYouTypeApplyHeadings
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeApplyHeadings;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeApplyHeadings = value;
			}
		}

		public bool AutoFormatAsYouTypeApplyNumberedLists
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeApplyNumberedLists;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeApplyNumberedLists = value;
			}
		}

		public bool AutoFormatAsYouTypeApplyTables
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeApplyTables;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeApplyTables = value;
			}
		}

		public bool AutoFormatAsYouTypeAutoLetterWizard
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeAutoLetterWizard;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeAutoLetterWizard = value;
			}
		}

		public bool AutoFormatAsYouTypeDefineStyles
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeDefineStyles;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeDefineStyles = value;
			}
		}

		public bool AutoFormatAsYouTypeDeleteAutoSpaces
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeDeleteAutoSpaces;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeDeleteAutoSpaces = value;
			}
		}

		public bool AutoFormatAsYouTypeFormatListItemBeginning
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeFormatListItemBeginning;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeFormatListItemBeginning = value;
			}
		}

		public bool AutoFormatAsYouTypeInsertClosings
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeInsertClosings;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeInsertClosings = value;
			}
		}

		public bool AutoFormatAsYouTypeInsertOvers
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeInsertOvers;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeInsertOvers = value;
			}
		}

		public bool AutoFormatAsYouTypeMatchParentheses
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeMatchParentheses;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeMatchParentheses = value;
			}
		}

		public bool AutoFormatAsYouTypeReplaceFarEastDashes
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeReplaceFarEastDashes;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeReplaceFarEastDashes = value;
			}
		}

		public bool AutoFormatAsYouTypeReplaceFractions
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeReplaceFractions;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeReplaceFractions = value;
			}
		}

		public bool AutoFormatAsYouTypeReplaceHyperlinks
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeReplaceHyperlinks;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeReplaceHyperlinks = value;
			}
		}

		public bool AutoFormatAsYouTypeReplaceOrdinals
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeReplaceOrdinals;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeReplaceOrdinals = value;
			}
		}

		public bool AutoFormatAsYouTypeReplacePlainTextEmphasis
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeReplacePlainTextEmphasis;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeReplacePlainTextEmphasis = value;
			}
		}

		public bool AutoFormatAsYouTypeReplaceQuotes
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeReplaceQuotes;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeReplaceQuotes = value;
			}
		}

		public bool AutoFormatAsYouTypeReplaceSymbols
		{
			get
			{
				return m_obj.AutoFormatAsYouTypeReplaceSymbols;
			}
			set
			{
				m_obj.AutoFormatAsYouTypeReplaceSymbols = value;
			}
		}

		/// <summary>
		/// Only a getter is exposed here, and the interop style is wrapped through Style.Create on
		/// each access.
		/// </summary>
		public frameworkWord.Style ComposeStyle
		{
			get
			{
				return Prirevia.Office.Word.Style.Create( m_obj.ComposeStyle );
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public bool Dummy1
		{
			get
			{
				return m_obj.Dummy1;
			}
		}

		public bool Dummy2
		{
			get
			{
				return m_obj.Dummy2;
			}
		}

		public void Dummy3()
		{
			m_obj.Dummy3();
		}

		/// <summary>
		/// The signature goes through EmailSignature.Create, so a null from Word gives null.
		/// </summary>
		public frameworkWord.EmailSignature EmailSignature
		{
			get
			{
				return Prirevia.Office.Word.EmailSignature.Create( m_obj.EmailSignature );
			}
		}

		public bool EmbedSmartTag
		{
			get
			{
				return m_obj.EmbedSmartTag;
			}
			set
			{
				m_obj.EmbedSmartTag = value;
			}
		}

		/// <summary>
		/// The cast converts by numeric value in both directions, so the framework
		/// WdEmailHTMLFidelity members must use the same numbers as the interop enum.
		/// </summary>
		public frameworkWord.WdEmailHTMLFidelity HTMLFidelity
		{
			get
			{
				return ( frameworkWord.WdEmailHTMLFidelity ) m_obj.HTMLFidelity;
			}
			set
			{
				m_obj.HTMLFidelity = ( w.WdEmailHTMLFidelity ) value;
			}
		}

		public bool MarkComments
		{
			get
			{
				return m_obj.MarkComments;
			}
			set
			{
				m_obj.MarkComments = value;
			}
		}

		/// <summary>
		/// The string is passed through unchanged in both directions, with no check for null or
		/// empty values.
		/// </summary>
		public string MarkCommentsWith
		{
			get
			{
				return m_obj.MarkCommentsWith;
			}
			set
			{
				m_obj.MarkCommentsWith = value;
			}
		}

		public bool NewColorOnReply
		{
			get
			{
				return m_obj.NewColorOnReply;
			}
			set
			{
				m_obj.NewColorOnReply = value;
			}
		}

		/// <summary>
		/// Unlike the style and application members, Parent is returned as the raw COM object
		/// without being wrapped.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// As with ComposeStyle and ReplyStyle, only a getter is offered, and the result is wrapped
		/// fresh through Style.Create.
		/// </summary>
		public frameworkWord.Style PlainTextStyle
		{
			get
			{
				return Prirevia.Office.Word.Style.Create( m_obj.PlainTextStyle );
			}
		}

		public bool RelyOnCSS
		{
			get
			{
				return m_obj.RelyOnCSS;
			}
			set
			{
				m_obj.RelyOnCSS = value;
			}
		}

		public frameworkWord.Style ReplyStyle
		{
			get
			{
				return Prirevia.Office.Word.Style.Create( m_obj.ReplyStyle );
			}
		}

		public bool TabIndentKey
		{
			get
			{
				return m_obj.TabIndentKey;
			}
			set
			{
				m_obj.TabIndentKey = value;
			}
		}

		public string ThemeName
		{
			get
			{
				return m_obj.ThemeName;
			}
			set
			{
				m_obj.ThemeName = value;
			}
		}

		public bool UseThemeStyle
		{
			get
			{
				return m_obj.UseThemeStyle;
			}
			set
			{
				m_obj.UseThemeStyle = value;
			}
		}

		public bool UseThemeStyleOnReply
		{
			get
			{
				return m_obj.UseThemeStyleOnReply;
			}
			set
			{
				m_obj.UseThemeStyleOnReply = value;
			}
		}

		#endregion

		#region Member Variables

		/// <summary>
		/// Every property and method in this class forwards to this interop object, which is set
		/// once in the constructor.
		/// </summary>
		private w.EmailOptions m_obj;

		#endregion
	}
}
