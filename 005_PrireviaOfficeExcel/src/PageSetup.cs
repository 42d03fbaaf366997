/*
 * Wraps an Excel interop PageSetup behind the framework PageSetup interface, so page layout
 * settings can be read and written through framework types. Create searches s_Instances and reuses
 * a wrapper registered under a matching key, or constructs one that registers itself, and the
 * finalizer removes that entry. Enum-typed settings such as Orientation, PaperSize, Order,
 * ChartSize, PrintComments and PrintErrors are cast by number between framework and interop enums.
 * Header and footer pictures are wrapped via Graphic.Create. Margins, text and object-typed values
 * pass through unchanged.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Excel
{
	#region PageSetup
	/// <summary>
	/// Contains all the page setup attributes of a worksheet.
	/// </summary>
	public class PageSetup : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.PageSetup
	{
		/// <summary>
		/// The interop page setup that each member forwards to, assigned once by the constructor.
		/// </summary>
		private Microsoft.Office.Interop.Excel.PageSetup m_obj;
		/// <summary>
		/// The registry entry this wrapper created, kept so the finalizer removes that same entry.
		/// </summary>
		private WeakWrapper<PageSetup> m_WeakWrapper;
		#region Constructors and Destructors
		/// <summary>
		/// Null returns null. Otherwise a hit in s_Instances returns the registered wrapper, and a
		/// miss builds one that the constructor registers, so repeated calls with a matching key
		/// share one instance.
		/// </summary>
		public static PageSetup Create(Microsoft.Office.Interop.Excel.PageSetup obj)
		{
			PageSetup wrapper = null;
			if (obj != null)
			{
				WeakKey tempKey = new WeakKey(obj);
				wrapper = s_Instances.Find(tempKey);
				if (wrapper == null)
				{
					wrapper = new PageSetup(obj, tempKey);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// A raw interop PageSetup goes to the typed overload. Otherwise the as cast returns an
		/// existing PageSetup wrapper unchanged, or null for null or any other type.
		/// </summary>
		public static PageSetup Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.PageSetup))
			{
				return obj as PageSetup;
			}
			else
			{
				return Create(obj as Microsoft.Office.Interop.Excel.PageSetup);
			}
		}

		/// <summary>
		/// Private so that only Create builds wrappers; registering here makes the new instance
		/// findable by later Create calls.
		/// </summary>
		private PageSetup(Microsoft.Office.Interop.Excel.PageSetup obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<PageSetup>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's entry when the garbage collector finalizes it, so a later Create
		/// for the same interop object constructs a fresh wrapper.
		/// </summary>
		~PageSetup()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion

		#region IWrapperObject Members
		/// <summary>
		/// Returns the underlying interop object.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}
		#endregion

		#region PageSetup Members
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}
		public bool BlackAndWhite
		{
			get
			{
				return m_obj.BlackAndWhite;
			}
			set
			{
				m_obj.BlackAndWhite = value;
			}
		}
		/// <summary>
		/// The margin properties are doubles passed straight through; this wrapper does no unit
		/// conversion or range check, so any limit is enforced only by the interop call.
		/// </summary>
		public double BottomMargin
		{
			get
			{
				return m_obj.BottomMargin;
			}
			set
			{
				m_obj.BottomMargin = value;
			}
		}
		public string CenterFooter
		{
			get
			{
				return m_obj.CenterFooter;
			}
			set
			{
				m_obj.CenterFooter = value;
			}
		}
		/// <summary>
		/// The picture properties are get-only here and wrap the interop graphic through
		/// Graphic.Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Graphic CenterFooterPicture
		{
			get
			{
				return Graphic.Create(m_obj.CenterFooterPicture);
			}
		}
		public string CenterHeader
		{
			get
			{
				return m_obj.CenterHeader;
			}
			set
			{
				m_obj.CenterHeader = value;
			}
		}
		public Prirevia.Office.Framework.Excel.Graphic CenterHeaderPicture
		{
			get
			{
				return Graphic.Create(m_obj.CenterHeaderPicture);
			}
		}
		public bool CenterHorizontally
		{
			get
			{
				return m_obj.CenterHorizontally;
			}
			set
			{
				m_obj.CenterHorizontally = value;
			}
		}
		public bool CenterVertically
		{
			get
			{
				return m_obj.CenterVertically;
			}
			set
			{
				m_obj.CenterVertically = value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlObjectSize ChartSize
		{
			get
			{
				// The enum casts convert by number alone: a value numbered n on one side becomes
				// the member numbered n on the other, so both enums must assign matching numbers.
				return (Prirevia.Office.Framework.Excel.XlObjectSize)m_obj.ChartSize;
			}
			set
			{
				m_obj.ChartSize = (Microsoft.Office.Interop.Excel.XlObjectSize)value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}
		public bool Draft
		{
			get
			{
				return m_obj.Draft;
			}
			set
			{
				m_obj.Draft = value;
			}
		}
		public int FirstPageNumber
		{
			get
			{
				return m_obj.FirstPageNumber;
			}
			set
			{
				m_obj.FirstPageNumber = value;
			}
		}
		/// <summary>
		/// FitToPagesTall, FitToPagesWide and Zoom are typed object, so whatever value is given or
		/// returned crosses this wrapper with no conversion.
		/// </summary>
		public object FitToPagesTall
		{
			get
			{
				return m_obj.FitToPagesTall;
			}
			set
			{
				m_obj.FitToPagesTall = value;
			}
		}
		public object FitToPagesWide
		{
			get
			{
				return m_obj.FitToPagesWide;
			}
			set
			{
				m_obj.FitToPagesWide = value;
			}
		}
		public double FooterMargin
		{
			get
			{
				return m_obj.FooterMargin;
			}
			set
			{
				m_obj.FooterMargin = value;
			}
		}
		public double HeaderMargin
		{
			get
			{
				return m_obj.HeaderMargin;
			}
			set
			{
				m_obj.HeaderMargin = value;
			}
		}
		public string LeftFooter
		{
			get
			{
				return m_obj.LeftFooter;
			}
			set
			{
				m_obj.LeftFooter = value;
			}
		}
		public Prirevia.Office.Framework.Excel.Graphic LeftFooterPicture
		{
			get
			{
				return Graphic.Create(m_obj.LeftFooterPicture);
			}
		}
		public string LeftHeader
		{
			get
			{
				return m_obj.LeftHeader;
			}
			set
			{
				m_obj.LeftHeader = value;
			}
		}
		public Prirevia.Office.Framework.Excel.Graphic LeftHeaderPicture
		{
			get
			{
				return Graphic.Create(m_obj.LeftHeaderPicture);
			}
		}
		public double LeftMargin
		{
			get
			{
				return m_obj.LeftMargin;
			}
			set
			{
				m_obj.LeftMargin = value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlOrder Order
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlOrder)m_obj.Order;
			}
			set
			{
				m_obj.Order = (Microsoft.Office.Interop.Excel.XlOrder)value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlPageOrientation Orientation
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlPageOrientation)m_obj.Orientation;
			}
			set
			{
				m_obj.Orientation = (Microsoft.Office.Interop.Excel.XlPageOrientation)value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlPaperSize PaperSize
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlPaperSize)m_obj.PaperSize;
			}
			set
			{
				m_obj.PaperSize = (Microsoft.Office.Interop.Excel.XlPaperSize)value;
			}
		}
		/// <summary>
		/// PrintArea, PrintTitleRows and PrintTitleColumns are plain strings handed to interop
		/// unparsed.
		/// </summary>
		public string PrintArea
		{
			get
			{
				return m_obj.PrintArea;
			}
			set
			{
				m_obj.PrintArea = value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlPrintLocation PrintComments
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlPrintLocation)m_obj.PrintComments;
			}
			set
			{
				m_obj.PrintComments = (Microsoft.Office.Interop.Excel.XlPrintLocation)value;
			}
		}
		public Prirevia.Office.Framework.Excel.XlPrintErrors PrintErrors
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlPrintErrors)m_obj.PrintErrors;
			}
			set
			{
				m_obj.PrintErrors = (Microsoft.Office.Interop.Excel.XlPrintErrors)value;
			}
		}
		public bool PrintGridlines
		{
			get
			{
				return m_obj.PrintGridlines;
			}
			set
			{
				m_obj.PrintGridlines = value;
			}
		}
		public bool PrintHeadings
		{
			get
			{
				return m_obj.PrintHeadings;
			}
			set
			{
				m_obj.PrintHeadings = value;
			}
		}
		public bool PrintNotes
		{
			get
			{
				return m_obj.PrintNotes;
			}
			set
			{
				m_obj.PrintNotes = value;
			}
		}
		/// <summary>
		/// The interop indexed PrintQuality is exposed as a get and set method pair; Index selects
		/// the entry and passes through as object.
		/// </summary>
		public object get_PrintQuality(object Index)
		{
			return m_obj.get_PrintQuality(Index);
		}
		/// <summary>
		/// Stores RHS at the entry chosen by Index; both pass to interop unchanged.
		/// </summary>
		public void set_PrintQuality(object Index, object RHS)
		{
			m_obj.set_PrintQuality(Index, RHS);
		}

		public string PrintTitleColumns
		{
			get
			{
				return m_obj.PrintTitleColumns;
			}
			set
			{
				m_obj.PrintTitleColumns = value;
			}
		}
		public string PrintTitleRows
		{
			get
			{
				return m_obj.PrintTitleRows;
			}
			set
			{
				m_obj.PrintTitleRows = value;
			}
		}
		public string RightFooter
		{
			get
			{
				return m_obj.RightFooter;
			}
			set
			{
				m_obj.RightFooter = value;
			}
		}
		public Prirevia.Office.Framework.Excel.Graphic RightFooterPicture
		{
			get
			{
				return Graphic.Create(m_obj.RightFooterPicture);
			}
		}
		public string RightHeader
		{
			get
			{
				return m_obj.RightHeader;
			}
			set
			{
				m_obj.RightHeader = value;
			}
		}
		public Prirevia.Office.Framework.Excel.Graphic RightHeaderPicture
		{
			get
			{
				return Graphic.Create(m_obj.RightHeaderPicture);
			}
		}
		public double RightMargin
		{
			get
			{
				return m_obj.RightMargin;
			}
			set
			{
				m_obj.RightMargin = value;
			}
		}
		public double TopMargin
		{
			get
			{
				return m_obj.TopMargin;
			}
			set
			{
				m_obj.TopMargin = value;
			}
		}
		public object Zoom
		{
			get
			{
				return m_obj.Zoom;
			}
			set
			{
				m_obj.Zoom = value;
			}
		}
		#endregion
		/// <summary>
		/// The registry shared by all PageSetup wrappers, searched by Create and updated by the
		/// constructor and finalizer; its static initializer runs before Create first reads it.
		/// </summary>
		private static WrapperDictionary<PageSetup> s_Instances = new WrapperDictionary<PageSetup>();
	}
	#endregion
}
