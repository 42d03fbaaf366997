/*
 * Defines the XML data contracts for a SOAP report service: request and response pairs for login,
 * locale, portal-tree browsing, file upload and download, prompts and asynchronous content output,
 * plus a SOAP header type. Every type is mapped into one shared XML namespace. XmlSerializer
 * writes each public field as a child element, in declaration order. Report content arrives as
 * CbitStruct pairs: a ReportElement tree and a MetaReportElement tree, each nesting through a
 * content-choice class down to pages, tables, rows and cells. Abstract bases marked with
 * XmlInclude let fields declared as a base type carry their subclasses, tagged with xsi:type, and
 * optional value-type fields are paired with ignored Specified flags that decide whether the
 * element is written.
 */
namespace GalnoVex.Communications.CCSv1 {
    using System.Xml.Serialization;

    /// <summary>
    /// Registering the three subclasses lets XmlSerializer write and read them wherever an
    /// AbstractPromptValue is expected, naming the concrete class in xsi:type; serializing a
    /// subclass that is not listed here throws an InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RangePromptValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TreePromptValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimplePromptValue))]
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public abstract class AbstractPromptValue {
        
        /// <summary>
        /// Inherited by all three value kinds. As a plain bool with no Specified flag it is always
        /// written, so false appears in the XML rather than being left out.
        /// </summary>
        public bool inclusive;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class RangePromptValue : AbstractPromptValue {
        
        /// <summary>
        /// A range is bounded by two simple values, and each carries its own inclusive flag as well
        /// as the one on the range itself; a null start or end is simply omitted.
        /// </summary>
        public SimplePromptValue start;
        
        public SimplePromptValue end;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class SimplePromptValue : AbstractPromptValue {
        
        /// <summary>
        /// A null string here is left out of the XML rather than written as an empty element, so
        /// readers can distinguish an absent value from an empty one.
        /// </summary>
        public string useValue;
        
        public string displayValue;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class TreePromptValue : AbstractPromptValue {
        
        /// <summary>
        /// Child nodes are written as repeated subNodes elements directly inside the node with no
        /// wrapping array element, so the tree can nest to any depth; a null or empty array writes
        /// no children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("subNodes")]
        public TreePromptValue[] subNodes;
        
        public SimplePromptValue nodeValue;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetPromptsResponse {
        
        public CCSResults result;
        
        /// <summary>
        /// Repeated promptValues elements follow result with no wrapper element, because
        /// XmlSerializer emits fields in the order they are declared.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("promptValues")]
        public PromptAnswer[] promptValues;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetPromptsRequest {
        
        public string promptId;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetFileResponse {
        
        public CCSResults result;
        
        /// <summary>
        /// The bytes travel as base64 text in one element: every 3 bytes become 4 characters, so a
        /// 3000-byte file is sent as 4000 characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileData;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetFileRequest {
        
        public string reportPortalId;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class UploadFileResponse {
        
        public CCSResults result;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class UploadFileRequest {
        
        public string folderPortalId;
        
        public string reportName;
        
        public string description;
        
        public string screenTip;
        
        /// <summary>
        /// An enum field with no Specified flag, so it is always written, falling back to the
        /// enum's zero value if never assigned.
        /// </summary>
        public UploadFileType fileType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileData;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class SetLocaleResponse {
        
        public CCSResults result;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class SetLocaleRequest {
        
        public string localeName;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class CancelOutputResponse {
        
        public CCSResults result;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class CbitResultSet {
        
        /// <summary>
        /// XmlSerializer links filterType to filterTypeSpecified by name: filterType is written
        /// only when the flag is true, and reading sets the flag when the element is present, so
        /// callers building a request must set both.
        /// </summary>
        public FilterFormatType filterType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool filterTypeSpecified;
        
        public string filterValue;
        
        /// <summary>
        /// Each CbitStruct becomes its own cbit element in sequence; a null array produces none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cbit")]
        public CbitStruct[] cbit;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class CbitStruct {
        
        /// <summary>
        /// data is a ReportElement tree and metaData a MetaReportElement tree. The two have
        /// parallel shapes (top report, page, text frame, table, image, chart), but only the data
        /// side has a prompt branch.
        /// </summary>
        public ReportElement data;
        
        public MetaReportElement metaData;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class ReportElement {
        
        public string id;
        
        /// <summary>
        /// Several style strings can apply to one element, each written as a separate style
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        /// <summary>
        /// rowspan and colspan are written only when their Specified flags are true. On reading, a
        /// missing element leaves the int at 0 and the flag false, so check the flag before
        /// treating 0 as a real span.
        /// </summary>
        public int rowspan;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowspanSpecified;
        
        public int colspan;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colspanSpecified;
        
        public RepElType type;
        
        /// <summary>
        /// ContentChoice has one field per element kind, and XmlSerializer writes every non-null
        /// one. Nothing in these classes limits it to a single filled field, and type is not
        /// checked against which field is set.
        /// </summary>
        public ContentChoice content;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class ContentChoice {
        
        public DTopReport topReport;
        
        public DPage page;
        
        public DTextFrame textFrame;
        
        public DTable table;
        
        public DImage image;
        
        public DChart chart;
        
        public DPrompt prompt;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DTopReport {
        
        /// <summary>
        /// Pages are ReportElements again, so the structure recurses. A top report holds pages, a
        /// page holds header, body and footer elements, and a table holds rows of cells whose parts
        /// are again ReportElements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pages")]
        public ReportElement[] pages;
        
        public string zzignore;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DPage {
        
        /// <summary>
        /// Each page region uses its own repeated element name, so a reader knows an element's
        /// region from its tag alone; a null array writes nothing for that region.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("headerElements")]
        public ReportElement[] headerElements;
        
        [System.Xml.Serialization.XmlElementAttribute("bodyElements")]
        public ReportElement[] bodyElements;
        
        [System.Xml.Serialization.XmlElementAttribute("footerElements")]
        public ReportElement[] footerElements;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DTextFrame {
        
        public string dataFormat;
        
        public string value;
        
        public string valueType;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DTable {
        
        [System.Xml.Serialization.XmlElementAttribute("row")]
        public DRow[] row;
        
        public string zzignore;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DRow {
        
        public RowType type;
        
        public string refLevel;
        
        [System.Xml.Serialization.XmlElementAttribute("cells")]
        public DCell[] cells;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DCell {
        
        public string zzignore;
        
        /// <summary>
        /// Cell parts close the recursion back to ReportElement, so a cell can contain text frames,
        /// images, charts or even nested tables.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("parts")]
        public ReportElement[] parts;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DImage {
        
        public string url;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DChart {
        
        public string imageUrl;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DPrompt {
        
        public string name;
        
        public PromptType type;
        
        /// <summary>
        /// These four flags have no Specified twins and are always written, false included.
        /// </summary>
        public bool required;
        
        public bool multiselect;
        
        public bool range;
        
        public bool showAdornments;
        
        public PromptInfo promptInfo;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class PromptInfo {
        
        /// <summary>
        /// The seven XmlElement attributes make Item an XML choice. On reading, the element name
        /// picks the class created, so a textBox element yields a TextBoxPrompt. On writing, Item's
        /// runtime type picks the element name, so Item must be null or an instance of one of these
        /// seven classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("selectSearch", typeof(SelectSearchPrompt))]
        [System.Xml.Serialization.XmlElementAttribute("interval", typeof(IntervalPrompt))]
        [System.Xml.Serialization.XmlElementAttribute("dateTime", typeof(DateTimePrompt))]
        [System.Xml.Serialization.XmlElementAttribute("date", typeof(DatePrompt))]
        [System.Xml.Serialization.XmlElementAttribute("textBox", typeof(TextBoxPrompt))]
        [System.Xml.Serialization.XmlElementAttribute("time", typeof(TimePrompt))]
        [System.Xml.Serialization.XmlElementAttribute("selectValue", typeof(SelectValuePrompt))]
        public object Item;
    }
    
    /// <summary>
    /// Has no fields, so it serializes as an empty selectSearch element; only its presence in
    /// PromptInfo.Item is conveyed.
    /// </summary>
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class SelectSearchPrompt {
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class IntervalPrompt {
        
        public bool displaySeconds;
        
        public bool displayMilliseconds;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DateTimePrompt {
        
        public DateUIType selectUI;
        
        public CalendarType calendarType;
        
        public bool isStatic;
        
        /// <summary>
        /// firstDate and lastDate are non-nullable and have no Specified flag, so both are always
        /// written, as DateTime.MinValue if never assigned.
        /// </summary>
        public System.DateTime firstDate;
        
        public System.DateTime lastDate;
        
        public bool displaySeconds;
        
        public bool displayMilliseconds;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class DatePrompt {
        
        /// <summary>
        /// This field is named selectDateTimeUI, whereas DateTimePrompt names its field of the same
        /// type selectUI, so the two classes emit different element names for it.
        /// </summary>
        public DateUIType selectDateTimeUI;
        
        public CalendarType calendarType;
        
        public System.DateTime firstDate;
        
        public System.DateTime lastDate;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class TextBoxPrompt {
        
        public bool useThousandsSep;
        
        public bool numbersOnly;
        
        public bool multiLine;
        
        public bool hideText;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class TimePrompt {
        
        public bool isStatic;
        
        public bool displaySeconds;
        
        public bool displayMilliseconds;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class SelectValuePrompt {
        
        public bool autoSubmit;
        
        public SelectValueUIType selectUI;
        
        /// <summary>
        /// Options are written as repeated options elements in array order, each holding its own
        /// useValue and displayValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("options")]
        public SelectValueOption[] options;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class SelectValueOption {
        
        public string useValue;
        
        public string displayValue;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MetaReportElement {
        
        public string id;
        
        public string name;
        
        public RepElType type;
        
        /// <summary>
        /// MContentChoice mirrors ContentChoice but has no prompt member, so metadata for a prompt
        /// element has no content branch to fill.
        /// </summary>
        public MContentChoice content;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MContentChoice {
        
        public MTopReport topReport;
        
        public MPage page;
        
        public MTextFrame textFrame;
        
        public MTable table;
        
        public MImage image;
        
        public MChart chart;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MTopReport {
        
        public string title;
        
        [System.Xml.Serialization.XmlElementAttribute("pages")]
        public MetaReportElement[] pages;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MPage {
        
        [System.Xml.Serialization.XmlElementAttribute("headerElements")]
        public MetaReportElement[] headerElements;
        
        [System.Xml.Serialization.XmlElementAttribute("bodyElements")]
        public MetaReportElement[] bodyElements;
        
        [System.Xml.Serialization.XmlElementAttribute("footerElements")]
        public MetaReportElement[] footerElements;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MTextFrame {
        
        public int hSize;
        
        public int vSize;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MTable {
        
        /// <summary>
        /// These three flags are plain bools and are always written.
        /// </summary>
        public bool isCrossTab;
        
        public bool moreRows;
        
        public bool moreCols;
        
        [System.Xml.Serialization.XmlElementAttribute("dimensions")]
        public string[] dimensions;
        
        public string measure;
        
        public string measureStyle;
        
        [System.Xml.Serialization.XmlElementAttribute("headerElements")]
        public MetaReportElement[] headerElements;
        
        [System.Xml.Serialization.XmlElementAttribute("footerElements")]
        public MetaReportElement[] footerElements;
        
        [System.Xml.Serialization.XmlElementAttribute("columnGrpFields")]
        public string[] columnGrpFields;
        
        /// <summary>
        /// rows and columns are trees of MRowColumn, which nest through containedGroup, so a
        /// crosstab header can describe groups within groups.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("rows")]
        public MRowColumn[] rows;
        
        [System.Xml.Serialization.XmlElementAttribute("columns")]
        public MRowColumn[] columns;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MRowColumn {
        
        /// <summary>
        /// startPos, dimensionIndex and size are ints with no Specified flags, so each is written
        /// even when it is 0.
        /// </summary>
        public int startPos;
        
        [System.Xml.Serialization.XmlElementAttribute("containedGroup")]
        public MRowColumn[] containedGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("columnType")]
        public MetaReportElement[] columnType;
        
        public bool isSummary;
        
        public int dimensionIndex;
        
        public string name;
        
        public int size;
        
        public string style;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MImage {
        
        public int hSize;
        
        public int vSize;
        
        public ImageType imageType;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class MChart {
        
        public int hSize;
        
        public int vSize;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class StyleStruct {
        
        public string name;
        
        public string formatString;
        
        /// <summary>
        /// Every value-type member of this class has a Specified twin, so a style can carry only
        /// some attributes. For example, setting isBold true with isBoldSpecified true and leaving
        /// everything else unset writes only isBold, plus name, formatString, fontFamily and
        /// charset if those strings are non-null.
        /// </summary>
        public int fontSize;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fontSizeSpecified;
        
        public int fontColor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fontColorSpecified;
        
        public string fontFamily;
        
        public string charset;
        
        public bool textWrap;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool textWrapSpecified;
        
        public bool isBold;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isBoldSpecified;
        
        public bool isUnderline;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isUnderlineSpecified;
        
        public bool isStrikethru;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isStrikethruSpecified;
        
        public bool isItalics;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isItalicsSpecified;
        
        /// <summary>
        /// The element name keeps the field's capitalised spelling, BgndColor, and XML names are
        /// case-sensitive, so renaming the field changes the element that is read and written.
        /// </summary>
        public int BgndColor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BgndColorSpecified;
        
        public int foreColor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool foreColorSpecified;
        
        public PatternType pattern;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool patternSpecified;
    }
    
    /// <summary>
    /// These includes let a field declared as AsyncOutput, such as GetOutputResponse.output, read
    /// either subclass from its xsi:type attribute.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PromptsAndContentData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentData))]
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public abstract class AsyncOutput {
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class PromptsAndContentData : AsyncOutput {
        
        [System.Xml.Serialization.XmlElementAttribute("styles")]
        public StyleStruct[] styles;
        
        /// <summary>
        /// A conversation string appears in both output classes and both request classes.
        /// </summary>
        public string conversation;
        
        [System.Xml.Serialization.XmlElementAttribute("cbits")]
        public CbitStruct[] cbits;
        
        /// <summary>
        /// promptValues is the only field that PromptsAndContentData has and ContentData lacks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("promptValues")]
        public PromptAnswer[] promptValues;
        
        [System.Xml.Serialization.XmlElementAttribute("cbitResultSet")]
        public CbitResultSet[] cbitResultSet;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class ContentData : AsyncOutput {
        
        [System.Xml.Serialization.XmlElementAttribute("styles")]
        public StyleStruct[] styles;
        
        public string conversation;
        
        [System.Xml.Serialization.XmlElementAttribute("cbits")]
        public CbitStruct[] cbits;
        
        [System.Xml.Serialization.XmlElementAttribute("cbitResultSet")]
        public CbitResultSet[] cbitResultSet;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetOutputResponse {
        
        public CCSResults result;
        
        public AsynchStatusEnum asyncStatus;
        
        /// <summary>
        /// A null output is omitted, leaving only result and asyncStatus in the response.
        /// </summary>
        public AsyncOutput output;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class CbitLocation {
        
        public FilterFormatType filterFormat;
        
        public string filterValue;
    }
    
    /// <summary>
    /// These includes let a field declared as AsyncRequest carry either request subclass,
    /// identified by xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPromptsAndContentRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetContentRequest))]
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public abstract class AsyncRequest {
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetPromptsAndContentRequest : AsyncRequest {
        
        public string providerId;
        
        public string reportId;
        
        /// <summary>
        /// Here rowLimit is written only when rowLimitSpecified is true, whereas
        /// GetContentRequest.rowLimit has no flag and is always sent, 0 included.
        /// </summary>
        public int rowLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowLimitSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("cbitLocations")]
        public CbitLocation[] cbitLocations;
        
        public ContentDataFormat dataFormat;
        
        public string promptId;
        
        public string conversation;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetContentRequest : AsyncRequest {
        
        public string providerId;
        
        public string reportId;
        
        public int rowLimit;
        
        /// <summary>
        /// Each inner byte array becomes its own reportXml element with base64 content, so two
        /// arrays produce two sibling elements in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("reportXml", DataType="base64Binary")]
        public byte[][] reportXml;
        
        [System.Xml.Serialization.XmlElementAttribute("cbitLocations")]
        public CbitLocation[] cbitLocations;
        
        public ContentDataFormat dataFormat;
        
        /// <summary>
        /// parameters is written as repeated parameters elements, in array order, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("parameters")]
        public PromptAnswer[] parameters;
        
        public string conversation;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class LogoutAllResponse {
        
        public CCSResults result;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class LoginResponse {
        
        public CCSResults result;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class LoginRequest {
        
        public string username;
        
        public string password;
        
        public string authNamespace;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class PortalReport {
        
        public string name;
        
        public string provider;
        
        public string providerId;
        
        public string type;
        
        public string providerVersion;
        
        public string internalId;
        
        public string url;
        
        public string portalId;
        
        /// <summary>
        /// Always written, as DateTime.MinValue if unset, because the field has no Specified flag.
        /// </summary>
        public System.DateTime lastChangeDateTime;
        
        public string description;
        
        public string screenTip;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class PortalFolder {
        
        public string name;
        
        public string portalId;
        
        /// <summary>
        /// Folders nest through their own folders array, and each level lists its reports
        /// separately, so walking the whole tree means recursing into folders at every level.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("folders")]
        public PortalFolder[] folders;
        
        [System.Xml.Serialization.XmlElementAttribute("reports")]
        public PortalReport[] reports;
        
        /// <summary>
        /// These four bools have no Specified twins and are always written.
        /// </summary>
        public bool canWrite;
        
        public bool isPackage;
        
        public bool isUserRootFolder;
        
        public bool isPublicRootFolder;
        
        public string description;
        
        public string screenTip;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetPortalTreeResponse {
        
        public CCSResults result;
        
        public PortalFolder rootFolder;
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public class GetPortalTreeRequest {
        
        public string root;
        
        /// <summary>
        /// depth has no Specified flag, so it is always sent, 0 included.
        /// </summary>
        public int depth;
    }
    
    /// <summary>
    /// Deriving from SoapHeader lets this object travel in the SOAP Header block rather than the
    /// body. XmlRoot with IsNullable=false gives the header element its namespace and stops it from
    /// being written as an xsi:nil element.
    /// </summary>
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://developer.prirevia.com/rds/1", IsNullable=false)]
    public class CCSHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// Each cookie string is written as its own updatedCookies element, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("updatedCookies")]
        public string[] updatedCookies;
        
        public string locale;
    }
}
