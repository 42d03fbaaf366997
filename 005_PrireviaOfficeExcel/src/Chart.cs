/*
 * Wraps a native Excel interop chart so callers can use it through the
 * Prirevia.Office.Framework.Excel.Chart interface instead of the interop type. Create builds a
 * WeakKey from the native object and asks the static s_Instances registry for a wrapper already
 * made for it. It constructs a new one only when none is found. The constructor registers the
 * wrapper and the finalizer unregisters it, so the registry and the wrappers share that lifetime.
 * The members forward to the stored interop object, converting framework enums to interop enums by
 * value, wrapping sub-objects through their own Create methods and passing indexed collections
 * back as raw objects.
 */
using System;
using System.Collections.Generic;
namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Implements IWrapperObject, whose UnderlyingCOMObject hands back the native chart, alongside
	/// the framework Chart interface whose members make up the rest of the class.
	/// </summary>
	public class Chart : Prirevia.Office.Framework.IWrapperObject,Prirevia.Office.Framework.Excel.Chart
	{
		#region Wrapper

		/// <summary>
		/// Return the wrapper for a specified native application object.
		/// This method ensures that the specified object always
		/// produces the same dynamic wrapper.
		/// </summary>
		/// <param name="obj">
		/// If the object is a Microsoft.Office.Interop.Excel.Chart
		/// then return a Chart
		/// </param>
		public static Chart Create(Microsoft.Office.Interop.Excel.Chart obj)
		{
			// Stays null when obj is null, so a null native chart always yields a null wrapper
			// rather than an exception.
			Chart value = null;
			if (obj != null)
			{
				// A new key is built from the native object on every call; repeated Create calls
				// return one wrapper only because the registry matches keys made for the same
				// native chart.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

				// A null result means no live wrapper is registered under this key, either because
				// none was made yet or because its finalizer has already removed it.
				value = s_Instances.Find(key);
				if (value == null)
				{
					// The constructor adds the new wrapper to s_Instances itself, so the next
					// Create for the same chart finds it without any extra step here.
					value = new Chart(obj, key);
				}
			}
			return value;
		}

		/// <summary>
		/// Return the wrapper for a specified native application object.
		/// This method ensures that the specified object always
		/// produces the same dynamic wrapper.
		/// </summary>
		/// <param name="obj">
		/// If the object is a Microsoft.Office.Interop.Excel.Chart
		/// then return a Chart
		/// </param>
		public static Chart Create(object obj)
		{
			// Anything that is not an interop chart takes this branch, including null and an
			// existing Chart wrapper: a wrapper passed in comes back unchanged, while null or any
			// other type yields null.
			if (false == obj is Microsoft.Office.Interop.Excel.Chart)
			{
				return obj as Chart;
			}
			// Here obj is known to be an interop chart, so the as-cast cannot produce null, and
			// the typed overload does the registry lookup.
			return Create(obj as Microsoft.Office.Interop.Excel.Chart);
		}

		#endregion

		/// <summary>
		/// Private so that wrappers are only made through Create, which checks the registry first;
		/// the caller's key is reused so the entry is registered under the same key Create looked
		/// up.
		/// </summary>
		private Chart(Microsoft.Office.Interop.Excel.Chart obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Chart>(key, this);
			// Registration has to happen before Create returns, otherwise a second Create for the
			// same native chart would not find this wrapper and would build another.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs on the finalizer thread once the garbage collector finds the wrapper unreachable,
		/// and removes the entry made in the constructor so that a later Create builds a fresh
		/// wrapper.
		/// </summary>
		~Chart()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// SetSourceData relies on this same property of a Range wrapper to obtain the interop
		/// range it passes to Excel.
		/// </summary>
		public System.Object UnderlyingCOMObject
		{
			get { return this.m_obj; }
		}

		public void Activate()
		{
			m_obj.Activate();
		}

		/// <summary>
		/// A new Application.Create call is made on every read; this class caches no wrapper for
		/// the application or for any other sub-object.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// The framework enum is cast to the interop enum by its numeric value, which C# does not
		/// check, so both enums must keep the same numbers for each member.
		/// </summary>
		public void ApplyCustomType(Prirevia.Office.Framework.Excel.XlChartType ChartType, object TypeName)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).ApplyCustomType((Microsoft.Office.Interop.Excel.XlChartType)ChartType, TypeName);
		}

		/// <summary>
		/// Only Type is converted, by numeric value; every argument typed as object is handed to
		/// Excel unchanged.
		/// </summary>
		public void ApplyDataLabels(Prirevia.Office.Framework.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).ApplyDataLabels((Microsoft.Office.Interop.Excel.XlDataLabelsType)Type, LegendKey, AutoText, HasLeaderLines, ShowSeriesName, ShowCategoryName, ShowValue, ShowPercentage, ShowBubbleSize, Separator);
		}

		/// <summary>
		/// Returns whatever Excel returns without wrapping it; the same holds for the other
		/// index-taking collection methods such as AreaGroups, Buttons and SeriesCollection, so
		/// callers receive native interop objects.
		/// </summary>
		public object Arcs(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Arcs(Index);
		}

		/// <summary>
		/// Sub-objects like this one are wrapped through the matching class's Create on each read
		/// rather than returned raw.
		/// </summary>
		public Prirevia.Office.Framework.Excel.ChartGroup Area3DGroup
		{
			get { return Prirevia.Office.Excel.ChartGroup.Create(m_obj.Area3DGroup); }
		}

		public object AreaGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).AreaGroups(Index);
		}

		public void AutoFormat(int Gallery, object Format)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).AutoFormat(Gallery, Format);
		}

		public bool AutoScaling
		{
			set { m_obj.AutoScaling = value; }
			get { return m_obj.AutoScaling; }
		}

		/// <summary>
		/// Type is passed as an object unchanged, while AxisGroup is converted to the interop enum
		/// by value.
		/// </summary>
		public object Axes(object Type, Prirevia.Office.Framework.Excel.XlAxisGroup AxisGroup)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Axes(Type, (Microsoft.Office.Interop.Excel.XlAxisGroup)AxisGroup);
		}

		public Prirevia.Office.Framework.Excel.ChartGroup Bar3DGroup
		{
			get { return Prirevia.Office.Excel.ChartGroup.Create(m_obj.Bar3DGroup); }
		}

		public object BarGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).BarGroups(Index);
		}

		public Prirevia.Office.Framework.Excel.XlBarShape BarShape
		{
			set { m_obj.BarShape = (Microsoft.Office.Interop.Excel.XlBarShape)value; }
			get { return (Prirevia.Office.Framework.Excel.XlBarShape)m_obj.BarShape; }
		}

		public object Buttons(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Buttons(Index);
		}

		/// <summary>
		/// ChartArea.Create returns null for a null native chart area, so this property yields null
		/// when Excel reports none.
		/// </summary>
		public Prirevia.Office.Framework.Excel.ChartArea ChartArea
		{
			get { return Prirevia.Office.Excel.ChartArea.Create(m_obj.ChartArea); }
		}

		public object ChartGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).ChartGroups(Index);
		}

		public object ChartObjects(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).ChartObjects(Index);
		}

		public Prirevia.Office.Framework.Excel.ChartTitle ChartTitle
		{
			get { return Prirevia.Office.Excel.ChartTitle.Create(m_obj.ChartTitle); }
		}

		/// <summary>
		/// Both directions cast by value: the setter converts framework to interop and the getter
		/// converts back, so a number Excel reports that the framework enum does not name still
		/// comes back as an unnamed enum value.
		/// </summary>
		public Prirevia.Office.Framework.Excel.XlChartType ChartType
		{
			set { m_obj.ChartType = (Microsoft.Office.Interop.Excel.XlChartType)value; }
			get { return (Prirevia.Office.Framework.Excel.XlChartType)m_obj.ChartType; }
		}

		public void ChartWizard(object Source, object Gallery, object Format, object PlotBy, object CategoryLabels, object SeriesLabels, object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).ChartWizard(Source, Gallery, Format, PlotBy, CategoryLabels, SeriesLabels, HasLegend, Title, CategoryTitle, ValueTitle, ExtraTitle);
		}

		public object CheckBoxes(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).CheckBoxes(Index);
		}

		public void CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
		}

		/// <summary>
		/// Read-only here; _CodeName further down is the settable form of the same value.
		/// </summary>
		public System.String CodeName
		{
			get { return m_obj.CodeName; }
		}

		public Prirevia.Office.Framework.Excel.ChartGroup Column3DGroup
		{
			get { return Prirevia.Office.Excel.ChartGroup.Create(m_obj.Column3DGroup); }
		}

		public object ColumnGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).ColumnGroups(Index);
		}

		public void Copy(object Before, object After)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).Copy(Before, After);
		}

		public void CopyChartBuild()
		{
			m_obj.CopyChartBuild();
		}

		/// <summary>
		/// Size is typed as XlPictureAppearance, the same enum as Appearance, and is converted the
		/// same way.
		/// </summary>
		public void CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format, Prirevia.Office.Framework.Excel.XlPictureAppearance Size)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format, (Microsoft.Office.Interop.Excel.XlPictureAppearance)Size);
		}

		public Prirevia.Office.Framework.Excel.Corners Corners
		{
			get { return Prirevia.Office.Excel.Corners.Create(m_obj.Corners); }
		}

		public void CreatePublisher(object Edition, Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlPictureAppearance Size, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).CreatePublisher(Edition, (Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlPictureAppearance)Size, ContainsPICT, ContainsBIFF, ContainsRTF, ContainsVALU);
		}

		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
		}

		public Prirevia.Office.Framework.Excel.DataTable DataTable
		{
			get { return Prirevia.Office.Excel.DataTable.Create(m_obj.DataTable); }
		}

		public void Delete()
		{
			m_obj.Delete();
		}

		public int DepthPercent
		{
			set { m_obj.DepthPercent = value; }
			get { return m_obj.DepthPercent; }
		}

		public void Deselect()
		{
			m_obj.Deselect();
		}

		public Prirevia.Office.Framework.Excel.XlDisplayBlanksAs DisplayBlanksAs
		{
			set { m_obj.DisplayBlanksAs = (Microsoft.Office.Interop.Excel.XlDisplayBlanksAs)value; }
			get { return (Prirevia.Office.Framework.Excel.XlDisplayBlanksAs)m_obj.DisplayBlanksAs; }
		}

		public object DoughnutGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).DoughnutGroups(Index);
		}

		public object DrawingObjects(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).DrawingObjects(Index);
		}

		public object Drawings(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Drawings(Index);
		}

		public object DropDowns(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).DropDowns(Index);
		}

		public int Elevation
		{
			set { m_obj.Elevation = value; }
			get { return m_obj.Elevation; }
		}

		/// <summary>
		/// Called directly on m_obj, unlike the many methods here that go through the _Chart
		/// interface cast.
		/// </summary>
		public object Evaluate(object Name)
		{
			return m_obj.Evaluate(Name);
		}

		public bool Export(System.String Filename, object FilterName, object Interactive)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Export(Filename, FilterName, Interactive);
		}

		public Prirevia.Office.Framework.Excel.Floor Floor
		{
			get { return Prirevia.Office.Excel.Floor.Create(m_obj.Floor); }
		}

		public int GapDepth
		{
			set { m_obj.GapDepth = value; }
			get { return m_obj.GapDepth; }
		}

		/// <summary>
		/// The ref parameters are passed straight through, so the element id and the two arguments
		/// Excel writes for point (x, y) land in the caller's variables.
		/// </summary>
		public void GetChartElement(int x, int y, ref int ElementID, ref int Arg1, ref int Arg2)
		{
			m_obj.GetChartElement(x, y, ref ElementID, ref Arg1, ref Arg2);
		}

		public object GroupBoxes(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).GroupBoxes(Index);
		}

		public object GroupObjects(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).GroupObjects(Index);
		}

		/// <summary>
		/// The indexed HasAxis property is exposed as a get/set method pair; Index1 and Index2
		/// select the axis and pass through as objects.
		/// </summary>
		public object get_HasAxis(object Index1, object Index2)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).get_HasAxis(Index1, Index2);
		}

		/// <summary>
		/// RHS is the value assigned to the axis selected by Index1 and Index2, passed without
		/// conversion.
		/// </summary>
		public void set_HasAxis(object Index1, object Index2, object RHS)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).set_HasAxis(Index1, Index2, RHS);
		}

		public bool HasDataTable
		{
			set { m_obj.HasDataTable = value; }
			get { return m_obj.HasDataTable; }
		}

		public bool HasLegend
		{
			set { m_obj.HasLegend = value; }
			get { return m_obj.HasLegend; }
		}

		public bool HasPivotFields
		{
			set { m_obj.HasPivotFields = value; }
			get { return m_obj.HasPivotFields; }
		}

		public bool HasTitle
		{
			set { m_obj.HasTitle = value; }
			get { return m_obj.HasTitle; }
		}

		public int HeightPercent
		{
			set { m_obj.HeightPercent = value; }
			get { return m_obj.HeightPercent; }
		}

		public Prirevia.Office.Framework.Excel.Hyperlinks Hyperlinks
		{
			get { return Prirevia.Office.Excel.Hyperlinks.Create(m_obj.Hyperlinks); }
		}

		public int Index
		{
			get { return m_obj.Index; }
		}

		public object Labels(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Labels(Index);
		}

		public Prirevia.Office.Framework.Excel.Legend Legend
		{
			get { return Prirevia.Office.Excel.Legend.Create(m_obj.Legend); }
		}

		public Prirevia.Office.Framework.Excel.ChartGroup Line3DGroup
		{
			get { return Prirevia.Office.Excel.ChartGroup.Create(m_obj.Line3DGroup); }
		}

		public object LineGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).LineGroups(Index);
		}

		public object Lines(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Lines(Index);
		}

		public object ListBoxes(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).ListBoxes(Index);
		}

		/// <summary>
		/// The chart Excel returns is wrapped through Create, so if that native chart already has a
		/// live wrapper, the registered wrapper comes back; a null result yields null.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Chart Location(Prirevia.Office.Framework.Excel.XlChartLocation Where, object Name)
		{
			return Prirevia.Office.Excel.Chart.Create(((Microsoft.Office.Interop.Excel._Chart)m_obj).Location((Microsoft.Office.Interop.Excel.XlChartLocation)Where, Name));
		}

		public Prirevia.Office.Framework.Core.MsoEnvelope MailEnvelope
		{
			get { return Prirevia.Office.Core.MsoEnvelope.Create(m_obj.MailEnvelope); }
		}

		public void Move(object Before, object After)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).Move(Before, After);
		}

		public System.String Name
		{
			set { m_obj.Name = value; }
			get { return m_obj.Name; }
		}

		/// <summary>
		/// Returned unwrapped as a plain object, as is Previous.
		/// </summary>
		public object Next
		{
			get { return m_obj.Next; }
		}

		public object OLEObjects(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).OLEObjects(Index);
		}

		public System.String OnDoubleClick
		{
			set { m_obj.OnDoubleClick = value; }
			get { return m_obj.OnDoubleClick; }
		}

		public System.String OnSheetActivate
		{
			set { m_obj.OnSheetActivate = value; }
			get { return m_obj.OnSheetActivate; }
		}

		public System.String OnSheetDeactivate
		{
			set { m_obj.OnSheetDeactivate = value; }
			get { return m_obj.OnSheetDeactivate; }
		}

		public object OptionButtons(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).OptionButtons(Index);
		}

		public object Ovals(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Ovals(Index);
		}

		public Prirevia.Office.Framework.Excel.PageSetup PageSetup
		{
			get { return Prirevia.Office.Excel.PageSetup.Create(m_obj.PageSetup); }
		}

		public void Paste(object Type)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).Paste(Type);
		}

		public int Perspective
		{
			set { m_obj.Perspective = value; }
			get { return m_obj.Perspective; }
		}

		public object Pictures(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Pictures(Index);
		}

		public Prirevia.Office.Framework.Excel.ChartGroup Pie3DGroup
		{
			get { return Prirevia.Office.Excel.ChartGroup.Create(m_obj.Pie3DGroup); }
		}

		public object PieGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).PieGroups(Index);
		}

		public Prirevia.Office.Framework.Excel.PivotLayout PivotLayout
		{
			get { return Prirevia.Office.Excel.PivotLayout.Create(m_obj.PivotLayout); }
		}

		public Prirevia.Office.Framework.Excel.PlotArea PlotArea
		{
			get { return Prirevia.Office.Excel.PlotArea.Create(m_obj.PlotArea); }
		}

		/// <summary>
		/// Converted by value in both directions, like ChartType.
		/// </summary>
		public Prirevia.Office.Framework.Excel.XlRowCol PlotBy
		{
			set { m_obj.PlotBy = (Microsoft.Office.Interop.Excel.XlRowCol)value; }
			get { return (Prirevia.Office.Framework.Excel.XlRowCol)m_obj.PlotBy; }
		}

		public bool PlotVisibleOnly
		{
			set { m_obj.PlotVisibleOnly = value; }
			get { return m_obj.PlotVisibleOnly; }
		}

		public object Previous
		{
			get { return m_obj.Previous; }
		}

		public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate, PrToFileName);
		}

		public void PrintPreview(object EnableChanges)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).PrintPreview(EnableChanges);
		}

		public void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
		}

		public bool ProtectContents
		{
			get { return m_obj.ProtectContents; }
		}

		public bool ProtectData
		{
			set { m_obj.ProtectData = value; }
			get { return m_obj.ProtectData; }
		}

		public bool ProtectDrawingObjects
		{
			get { return m_obj.ProtectDrawingObjects; }
		}

		public bool ProtectFormatting
		{
			set { m_obj.ProtectFormatting = value; }
			get { return m_obj.ProtectFormatting; }
		}

		public bool ProtectGoalSeek
		{
			set { m_obj.ProtectGoalSeek = value; }
			get { return m_obj.ProtectGoalSeek; }
		}

		public bool ProtectSelection
		{
			set { m_obj.ProtectSelection = value; }
			get { return m_obj.ProtectSelection; }
		}

		public bool ProtectionMode
		{
			get { return m_obj.ProtectionMode; }
		}

		public object RadarGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).RadarGroups(Index);
		}

		public object Rectangles(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Rectangles(Index);
		}

		public void Refresh()
		{
			m_obj.Refresh();
		}

		/// <summary>
		/// Typed object in both directions and passed without conversion, as is Rotation below.
		/// </summary>
		public object RightAngleAxes
		{
			set { m_obj.RightAngleAxes = value; }
			get { return m_obj.RightAngleAxes; }
		}

		public object Rotation
		{
			set { m_obj.Rotation = value; }
			get { return m_obj.Rotation; }
		}

		/// <summary>
		/// Every argument except Filename is an object passed through unchanged; _SaveAs further
		/// down is the same call without Local.
		/// </summary>
		public void SaveAs(System.String Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout, Local);
		}

		public Prirevia.Office.Framework.Core.Scripts Scripts
		{
			get { return Prirevia.Office.Core.Scripts.Create(m_obj.Scripts); }
		}

		public object ScrollBars(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).ScrollBars(Index);
		}

		public void Select(object Replace)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).Select(Replace);
		}

		public object SeriesCollection(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).SeriesCollection(Index);
		}

		public void SetBackgroundPicture(System.String Filename)
		{
			m_obj.SetBackgroundPicture(Filename);
		}

		/// <summary>
		/// The range wrapper is unwrapped through UnderlyingCOMObject; if that object is not an
		/// interop Range, the as-cast passes null to Excel, and a null Source throws
		/// NullReferenceException before Excel is called.
		/// </summary>
		public void SetSourceData(Prirevia.Office.Framework.Excel.Range Source, object PlotBy)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).SetSourceData(Source.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, PlotBy);
		}

		public Prirevia.Office.Framework.Excel.Shapes Shapes
		{
			get { return Prirevia.Office.Excel.Shapes.Create(m_obj.Shapes); }
		}

		public bool ShowWindow
		{
			set { m_obj.ShowWindow = value; }
			get { return m_obj.ShowWindow; }
		}

		public bool SizeWithWindow
		{
			set { m_obj.SizeWithWindow = value; }
			get { return m_obj.SizeWithWindow; }
		}

		public object Spinners(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).Spinners(Index);
		}

		public int SubType
		{
			set { m_obj.SubType = value; }
			get { return m_obj.SubType; }
		}

		public Prirevia.Office.Framework.Excel.ChartGroup SurfaceGroup
		{
			get { return Prirevia.Office.Excel.ChartGroup.Create(m_obj.SurfaceGroup); }
		}

		public Prirevia.Office.Framework.Excel.Tab Tab
		{
			get { return Prirevia.Office.Excel.Tab.Create(m_obj.Tab); }
		}

		public object TextBoxes(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).TextBoxes(Index);
		}

		public int Type
		{
			set { m_obj.Type = value; }
			get { return m_obj.Type; }
		}

		public void Unprotect(object Password)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj).Unprotect(Password);
		}

		/// <summary>
		/// Converted by value in both directions between the framework and interop sheet-visibility
		/// enums.
		/// </summary>
		public Prirevia.Office.Framework.Excel.XlSheetVisibility Visible
		{
			set { m_obj.Visible = (Microsoft.Office.Interop.Excel.XlSheetVisibility)value; }
			get { return (Prirevia.Office.Framework.Excel.XlSheetVisibility)m_obj.Visible; }
		}

		public Prirevia.Office.Framework.Excel.Walls Walls
		{
			get { return Prirevia.Office.Excel.Walls.Create(m_obj.Walls); }
		}

		public bool WallsAndGridlines2D
		{
			set { m_obj.WallsAndGridlines2D = value; }
			get { return m_obj.WallsAndGridlines2D; }
		}

		public object XYGroups(object Index)
		{
			return ((Microsoft.Office.Interop.Excel._Chart)m_obj).XYGroups(Index);
		}

		/// <summary>
		/// The four-argument form of ApplyDataLabels; Type is converted by value in the same way.
		/// </summary>
		public void _ApplyDataLabels(Prirevia.Office.Framework.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj)._ApplyDataLabels((Microsoft.Office.Interop.Excel.XlDataLabelsType)Type, LegendKey, AutoText, HasLeaderLines);
		}

		public System.String _CodeName
		{
			set { m_obj._CodeName = value; }
			get { return m_obj._CodeName; }
		}

		public void _Dummy23()
		{
			m_obj._Dummy23();
		}

		public object _Evaluate(object Name)
		{
			return m_obj._Evaluate(Name);
		}

		/// <summary>
		/// Same as PrintOut but without PrToFileName.
		/// </summary>
		public void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj)._PrintOut(From, To, Copies, Preview, ActivePrinter, PrintToFile, Collate);
		}

		public void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj)._Protect(Password, DrawingObjects, Contents, Scenarios, UserInterfaceOnly);
		}

		public void _SaveAs(System.String Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout)
		{
			((Microsoft.Office.Interop.Excel._Chart)m_obj)._SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AddToMru, TextCodepage, TextVisualLayout);
		}

		/// <summary>
		/// The native chart every forwarding member uses; it is set once in the constructor and not
		/// reassigned.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Chart m_obj;
		/// <summary>
		/// Kept so that the finalizer can remove exactly the entry the constructor added.
		/// </summary>
		private Prirevia.Office.Wrappers.WeakWrapper<Chart> m_WeakWrapper;
		/// <summary>
		/// Shared by all Chart wrappers; it maps native charts to their live wrappers, which is
		/// what lets Create hand back the same wrapper for the same chart.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Chart> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Chart>();
	}
}
