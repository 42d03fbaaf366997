/*
 * Exposes a Word interop template through the framework Template interface. Language, line-break
 * and justification settings are read and written on the held COM object, and enum values are cast
 * by number. Collections it owns (AutoText entries, list templates) and documents opened from it
 * are wrapped through their own Create methods. The document property collections and Parent are
 * returned raw. Wrapper identity uses the shared registry: Create reuses a wrapper found by key,
 * the constructor registers, and the finalizer unregisters.
 */
namespace Prirevia.Office.Word
{
	public class Template : Prirevia.Office.Framework.Word.Template, Prirevia.Office.Framework.IWrapperObject
	{
		private Microsoft.Office.Interop.Word.Template m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Template> m_WeakWrapper;

		#region static members
		/// <summary>
		/// Null gives null; otherwise the registered wrapper is returned, or a new one is made and
		/// registered.
		/// </summary>
		public static Template Create( Microsoft.Office.Interop.Word.Template obj )
		{
			Template result = null;

			if ( obj != null )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				result = s_Instances.Find( key );
				if ( result == null )
				{
					result = new Template( obj, key );
				}
			}

			return result;
		}
		/// <summary>
		/// An existing Template wrapper is returned as is; any other non-interop value gives null.
		/// </summary>
		public static Template Create( object obj )
		{
			if ( ! ( obj is Microsoft.Office.Interop.Word.Template ) )
				return obj as Template;
			return Create( obj as Microsoft.Office.Interop.Word.Template );
		}
	
		private static Prirevia.Office.Wrappers.WrapperDictionary<Template> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<Template>();
		#endregion

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		#endregion

		#region constructors...
		private Template( Microsoft.Office.Interop.Word.Template  obj, Prirevia.Office.Wrappers.WeakKey key ) 
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Template>( key, this );
			s_Instances.Add( m_WeakWrapper );

		}
		~Template()
		{
			s_Instances.Remove( m_WeakWrapper );

		}
		#endregion
		
		#region Implementaition of Prirevia.Office.Framework.Word.Template
		
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create( m_obj.Application );
			}
		}

		public Prirevia.Office.Framework.Word.AutoTextEntries AutoTextEntries
		{
			get
			{
				return Prirevia.Office.Word.AutoTextEntries.Create( m_obj.AutoTextEntries );
			}
		}

		/// <summary>
		/// Returned as the raw interop objects, with no wrapper, as is CustomDocumentProperties
		/// below.
		/// </summary>
		public object BuiltInDocumentProperties
		{
			get
			{
				return m_obj.BuiltInDocumentProperties;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public object CustomDocumentProperties
		{
			get
			{
				return m_obj.CustomDocumentProperties;
			}
		}

		/// <summary>
		/// Each enum property here casts by underlying number in both directions, so framework and
		/// interop members must share values.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdFarEastLineBreakLanguageID FarEastLineBreakLanguage
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdFarEastLineBreakLanguageID)m_obj.FarEastLineBreakLanguage;
			}
			set
			{
				(m_obj.FarEastLineBreakLanguage) = (Microsoft.Office.Interop.Word.WdFarEastLineBreakLanguageID) value;
			}
		}

		public Prirevia.Office.Framework.Word.WdFarEastLineBreakLevel FarEastLineBreakLevel
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdFarEastLineBreakLevel)m_obj.FarEastLineBreakLevel;
			}
			set
			{
				(m_obj.FarEastLineBreakLevel) = (Microsoft.Office.Interop.Word.WdFarEastLineBreakLevel) value;
			}
		}

		public string FullName
		{
			get
			{
				return m_obj.FullName;
			}
		}

		public Prirevia.Office.Framework.Word.WdJustificationMode JustificationMode
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdJustificationMode)m_obj.JustificationMode;
			}
			set
			{
				(m_obj.JustificationMode) = (Microsoft.Office.Interop.Word.WdJustificationMode) value;
			}
		}

		public bool KerningByAlgorithm
		{
			get
			{
				return m_obj.KerningByAlgorithm;
			}
			set
			{
				(m_obj.KerningByAlgorithm) = value;
			}
		}

		/// <summary>
		/// LanguageID and LanguageIDFarEast use the same WdLanguageID enumeration and the same
		/// numeric cast.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdLanguageID LanguageID
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.LanguageID;
			}
			set
			{
				(m_obj.LanguageID) = (Microsoft.Office.Interop.Word.WdLanguageID) value;
			}
		}

		public Prirevia.Office.Framework.Word.WdLanguageID LanguageIDFarEast
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.LanguageIDFarEast;
			}
			set
			{
				(m_obj.LanguageIDFarEast) = (Microsoft.Office.Interop.Word.WdLanguageID) value;
			}
		}

		public Prirevia.Office.Framework.Word.ListTemplates ListTemplates
		{
			get
			{
				return Prirevia.Office.Word.ListTemplates.Create( m_obj.ListTemplates );
			}
		}

		public string Name
		{
			get
			{
				return m_obj.Name;
			}
		}

		/// <summary>
		/// The break-character strings are passed through unchanged in both directions.
		/// </summary>
		public string NoLineBreakAfter
		{
			get
			{
				return m_obj.NoLineBreakAfter;
			}
			set
			{
				(m_obj.NoLineBreakAfter) = value;
			}
		}

		public string NoLineBreakBefore
		{
			get
			{
				return m_obj.NoLineBreakBefore;
			}
			set
			{
				(m_obj.NoLineBreakBefore) = value;
			}
		}

		/// <summary>
		/// An int flag, passed through without conversion to bool.
		/// </summary>
		public int NoProofing
		{
			get
			{
				return m_obj.NoProofing;
			}
			set
			{
				(m_obj.NoProofing) = value;
			}
		}

		/// <summary>
		/// The document returned by the interop OpenAsDocument is wrapped through Document.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.Document OpenAsDocument()
		{
			return Prirevia.Office.Word.Document.Create( m_obj.OpenAsDocument(  ) );
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public string Path
		{
			get
			{
				return m_obj.Path;
			}
		}

		public void Save()
		{
			m_obj.Save(  );
		}

		/// <summary>
		/// Read and written directly on the interop object, separate from the Save call above.
		/// </summary>
		public bool Saved
		{
			get
			{
				return m_obj.Saved;
			}
			set
			{
				(m_obj.Saved) = value;
			}
		}

		/// <summary>
		/// Read-only, and cast by number to the framework enumeration.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdTemplateType Type
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdTemplateType)m_obj.Type;
			}
		}
		#endregion
	}
}
