using System;
using System.ComponentModel;

namespace Prirevia.DALBENOR.Engine.ReportData
{

	/// <summary>
	/// Specifies the state of a report.
	/// </summary>
	public enum ReportStateType
	{
        /// <summary>
        /// Only two states, so a report counts as either fully succeeded or failed.
        /// </summary>
        Success,
        Failure
	}

	/// <summary>
	/// Specifies which version of a report is used.
	/// </summary>
	public enum ReportVersionType
	{
		Run,
		Latest,
		NamedVersion
	}

	/// <summary>
	/// Specifies what process will be used to update Prompts on the client.
	/// ProcessStyle can be set on a prompt control to configure this value.
	/// </summary>
	[TypeConverterAttribute(typeof(UpdateMethodTypeConverter))]
	public enum PromptUpdateMethod
	{
		/// <summary>
		/// The TypeConverter governs how these values appear as text, so renaming a member changes
		/// that text.
		/// </summary>
		DoNotUpdate,
		PromptPage,
		UseEqualsDisplay
	}

	/// <summary>
	/// This enumeration is used to determine the type and location of an element.
	/// </summary>
	public enum ReportElementType
	{
		/// <summary>
		/// None means no element type; TopReport stands for the whole report.
		/// </summary>
		None,
		TopReport,
		Crosstab,
		List,
		Chart,
		Image,
		TextFrame,
		Page,
		Hyperlink,
		HTML,
		RichText,
		DataCube,
		Repeater,
		RepeaterTable,
		Widget,
        RTList
	}

	/// <summary>
	/// This enumeration is used to determine the location of an object in a report.
	/// </summary>
	public enum ElementLocationType
	{
		None,
		Header,
		Body,
		Footer
	}

    /// <summary>
    /// The type of row
    /// </summary>
    public enum RowType
    {
        None,
        Header,
        Detail,
        Footer
    }

	/// <summary>
	/// This enumeration is used to determine the format of an image in the report.
	/// </summary>
	public enum ReportImageType
	{
		None,
		BMP,
		GIF,
		JPG,
		PNG
	}
    

    /// <summary>
    /// This enumeration defines the type of NamedRange object defined in MS Office
    /// Prefixes in the Office add-in are defined using this type.
    /// </summary>
    public enum NamedRangeType
    {
        /// <summary>
        /// Lowercase because these names serve as prefixes for named ranges in Office files;
        /// renaming one can break ranges already saved in documents.
        /// </summary>
        none,
        rows,
        cols,
        data,
        text,
        image,
        chart
    }

    /// <summary>
    /// This enumeration is used to defines the way that a page is break with the previous page.
    /// </summary>
    public enum ReportPageBreakType
    {
        /// <summary>
        /// None adds no break between pages.
        /// </summary>
        None,
        CreateNewArea,
        InsertPageBreaks,
        InsertColumnBreaks,
        InsertTextWrappingBreaks,
        InsertSectionBreaksNextPage,
        InsertSectionBreaksContinuous,
        InsertSectionBreaksEvenPage,
        InsertSectionBreaksOddPage
    }

	public enum CellValueType
	{
		Date,
		Time,
		Datetime,
		Number,
		Currency,
		Percent,
		Text,
		TimeInterval,
		Custom,
		Image,
		Multi,
        /// <summary>
        /// Unknown is last, so values of the other members are not shifted by it.
        /// </summary>
        Unknown
	}

	public enum PromptValueType
	{
		Normal,
		Cell,
		AlwaysPrompt,
		Custom
	}

	public enum ValidationType
	{
		None,
		DateTime,
		List,
		Text,
		Tree
	}

	/// <summary>
	/// This enumeration is used to determine what specific type a Node is in the Portal.
	/// </summary>
	[Flags]
	public enum PortalEnum
	{
		/// <summary>
		/// Flags values combine with bitwise OR, for example Folder | PublicFolders gives 3, so
		/// each member needs its own power of two.
		/// </summary>
		Folder =1,
		PublicFolders = 2,
		MyFolders = 4,
		Crn = 8,
		AnalysisStudio = 16,
		QueryStudio = 32,
		ReportStudio = 64,
		ExcelWorkbook = 128,
		PowerPoint = 256,
		Word = 512,
		Package = 1024,
		PackageMetrics = 2048,
		PackagePlanning = 4096,
		PowerPlayReport = 8192,
		PowerPlay8Report = 16384,
        /// <summary>
        /// The next member would have to be 65536.
        /// </summary>
        Dashboard = 32768
        // Bit combination values need to be power of 2 i.e. 1, 2, 4, 8, 16, 32, 64,...
	}
}
