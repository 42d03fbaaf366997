// Messages and content of the report data service (API version 1), with the members the
// callers read and write; each choice element of the schema is an object Item.
namespace GalnoVex.Communications.rdsv821 {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class PromptValue {
        
        /// <summary>
        /// Fields without an XmlElement attribute serialize as elements named exactly like the
        /// field, and all fields are written in declaration order. Reordering fields changes the
        /// element order that is sent.
        /// </summary>
        public string name;
        
        /// <summary>
        /// values wraps its entries in one values element that holds item children, unlike the
        /// arrays marked with XmlElement.
        /// </summary>
        public PValueArray values;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class PValueArray {
        
        /// <summary>
        /// An XmlElement attribute on an array writes each entry as a repeated element with no
        /// wrapper. When no entries are read the array stays null rather than empty, so readers
        /// must check for null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public PValueArrayItem[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class PValueArrayItem {
        
        /// <summary>
        /// The element name picks the type: simplePValue reads as SimplePValue and rangePValue as
        /// RangePValue. Assigning any other type makes serialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("simplePValue", typeof(SimplePValue))]
        [System.Xml.Serialization.XmlElementAttribute("rangePValue", typeof(RangePValue))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class SimplePValue {
        
        /// <summary>
        /// A bool without a Specified partner is always sent, so an unset inclusive goes out as
        /// false.
        /// </summary>
        public bool inclusive;
        
        public string useValue;
        
        public string displayValue;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class RangePValue {
        
        public bool inclusive;
        
        /// <summary>
        /// Both ends of a range are SimplePValue, each with its own inclusive flag beside the
        /// range's flag.
        /// </summary>
        public SimplePValue start;
        
        public SimplePValue end;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Filter {
        
        /// <summary>
        /// Enum fields without a Specified partner are always written, so with its single member
        /// filterType always goes out as byID. Text that matches no member makes deserialization
        /// throw.
        /// </summary>
        public FilterTypeEnum filterType;
        
        public string filterValue;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class versionSelection {
        
        /// <summary>
        /// versionType is always sent, and leaving it unset sends run, the first member.
        /// </summary>
        public VersionTypeEnum versionType;
        
        public string versionName;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class BurstType {
        
        public string burstKey;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class FilterResultSet {
        
        public string versionBase;
        
        [System.Xml.Serialization.XmlElementAttribute("styleGroup")]
        public StyleGroup[] styleGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("filterResult")]
        public FilterResult[] filterResult;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class FilterResult {
        
        public string filterValue;
        
        /// <summary>
        /// Each FilterResult pairs one filterValue with the report elements for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("reportElement")]
        public ReportElement[] reportElement;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MPage {
        
        public string id;
        
        /// <summary>
        /// Header, body and footer each wrap their elements in item children, and any of them is
        /// null when its element is absent.
        /// </summary>
        public MReportElementArray header;
        
        public MReportElementArray body;
        
        public MReportElementArray footer;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MReportElementArray {
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public MReportElement[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MTextFrame {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MImage {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MChart {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MCrossTab {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MListFrame {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MHyperlink {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MRepeater {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MRepeaterTable {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MRichText {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MWidget {
        
        public string id;
        
        public string storeID;
        
        public string widgetURI;
        
        public string type;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LPage {
        
        public string id;
        
        public LayoutElementArray header;
        
        public LayoutElementArray body;
        
        public LayoutElementArray footer;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LayoutElementArray {
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public LayoutElementArrayItem[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LayoutElementArrayItem {
        
        /// <summary>
        /// Layout items nest. Container and fieldSet hold further items, a repeater holds an
        /// LContainer, and each table cell is an LContainer, so a walk over the layout must recurse
        /// through all of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("container", typeof(LContainer))]
        [System.Xml.Serialization.XmlElementAttribute("fieldSet", typeof(LFieldSet))]
        [System.Xml.Serialization.XmlElementAttribute("reference", typeof(LReference))]
        [System.Xml.Serialization.XmlElementAttribute("table", typeof(LTable))]
        [System.Xml.Serialization.XmlElementAttribute("repeater", typeof(LRepeater))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LContainer {
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public LayoutElementArrayItem[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LFieldSet {
        
        /// <summary>
        /// These entries are read from styles elements, not style as in LContainer. The names must
        /// match the wire exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("styles")]
        public string[] styles;
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public LayoutElementArrayItem[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LReference {
        
        public string id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LRepeater {
        
        public string id;
        
        public LContainer layout;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LTable {
        
        [System.Xml.Serialization.XmlElementAttribute("row")]
        public LTableRow[] row;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class LTableRow {
        
        [System.Xml.Serialization.XmlElementAttribute("cell")]
        public LContainer[] cell;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class TextFrame {
        
        public string id;
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        public string val;
        
        public string fmtVal;
        
        /// <summary>
        /// valTyp has no Specified partner, so a frame without the element reads as Number, the
        /// first member.
        /// </summary>
        public TFValueTypeEnum valTyp;
        
        public string exclPatrn;
        
        public int fmtScale;
        
        /// <summary>
        /// fmtScale is written only when fmtScaleSpecified is true, and reading sets the flag when
        /// the element is present. For example, fmtScale = 2 with the flag left false sends
        /// nothing, and a read without the element gives 0 and false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fmtScaleSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Image {
        
        public string id;
        
        public string style;
        
        public string url;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Chart {
        
        public string id;
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        public string url;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Cell {
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public ReportElement[] item;
        
        /// <summary>
        /// cspan and rspan read as 0 when absent. Test their Specified flags before using either as
        /// a span.
        /// </summary>
        public int cspan;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cspanSpecified;
        
        public int rspan;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rspanSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Row {
        
        [System.Xml.Serialization.XmlElementAttribute("cell")]
        public Cell[] cell;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class GroupSection {
        
        [System.Xml.Serialization.XmlElementAttribute("header")]
        public Row[] header;
        
        [System.Xml.Serialization.XmlElementAttribute("colTitle")]
        public Cell[] colTitle;
        
        /// <summary>
        /// Each entry is either a GroupSection or a Row, and both keep their document order in this
        /// one array. Groups can nest to any depth.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("group", typeof(GroupSection))]
        [System.Xml.Serialization.XmlElementAttribute("row", typeof(Row))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("footer")]
        public Row[] footer;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Repeater {
        
        public string id;
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public ReportElement[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class RepeaterTable {
        
        public string id;
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        [System.Xml.Serialization.XmlElementAttribute("row")]
        public Row[] row;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class RichText {
        
        public string id;
        
        /// <summary>
        /// Rich text nests: span, div and list hold further RichTextElmt entries, down to textFrame
        /// leaves.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public RichTextElmt[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class RichTextElmtArray {
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public RichTextElmt[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Span {
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public RichTextElmt[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Div {
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public RichTextElmt[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class RtList {
        
        public bool ordered;
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        /// <summary>
        /// Each list item is a RichTextElmtArray, so its elements sit inside item children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("listItem")]
        public RichTextElmtArray[] listItem;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class SizeValue {
        
        public double val;
        
        /// <summary>
        /// val and units are always sent together, for example val 12 with units pixel. An unset
        /// units goes out as inch, the first member.
        /// </summary>
        public SizeUnitEnum units;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Font {
        
        public SizeValue size;
        
        public string family;
        
        public FontStyle fontStyle;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class FontStyle {
        
        public bool bold;
        
        public bool italics;
        
        public bool strikethrough;
        
        public bool underline;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class TextStyle {
        
        /// <summary>
        /// wrapping and direction are written only when their Specified flags are true, and a false
        /// flag after reading means the element was absent.
        /// </summary>
        public bool wrapping;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wrappingSpecified;
        
        public TextDirectionEnum direction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool directionSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class AsyncRequest {
        
        /// <summary>
        /// The element name follows the wrapped type, so a GetReportInfoRequest goes out as
        /// getReportInfo. Only these four request types are accepted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("getPromptsAndContent", typeof(GetPromptsAndContentRequest))]
        [System.Xml.Serialization.XmlElementAttribute("getReportInfo", typeof(GetReportInfoRequest))]
        [System.Xml.Serialization.XmlElementAttribute("getReportContent", typeof(GetReportContentRequest))]
        [System.Xml.Serialization.XmlElementAttribute("updateIDs", typeof(UpdateIDsRequest))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class GetPromptsAndContentRequest {
        
        public string searchPath;
        
        public string promptId;
        
        [System.Xml.Serialization.XmlElementAttribute("filters")]
        public Filter[] filters;
        
        public int rowLimit;
        
        /// <summary>
        /// rowLimit goes out only when rowLimitSpecified is true. For example, rowLimit = 100 with
        /// the flag left false sends no limit.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowLimitSpecified;
        
        /// <summary>
        /// excludePage and generateRelativeUrl follow the same rule, and are sent only with their
        /// flags set.
        /// </summary>
        public bool excludePage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excludePageSpecified;
        
        public bool generateRelativeUrl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool generateRelativeUrlSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class GetReportInfoRequest {
        
        public string searchPath;
        
        public bool generateRelativeUrl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool generateRelativeUrlSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class GetReportContentRequest {
        
        public string searchPath;
        
        /// <summary>
        /// sourceType has a single member and no Specified partner, so every content request sends
        /// js_SourceType_html.
        /// </summary>
        public SourceTypeEnum sourceType;
        
        [System.Xml.Serialization.XmlElementAttribute("filters")]
        public Filter[] filters;
        
        public versionSelection version;
        
        public BurstType burstInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("promptValues")]
        public PromptValue[] promptValues;
        
        /// <summary>
        /// rowLimit, paged, excludePage and generateRelativeUrl are each sent only when their
        /// Specified flag is true.
        /// </summary>
        public int rowLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rowLimitSpecified;
        
        public bool paged;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pagedSpecified;
        
        public bool excludePage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excludePageSpecified;
        
        public bool generateRelativeUrl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool generateRelativeUrlSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class UpdateIDsRequest {
        
        public string searchPath;
        
        /// <summary>
        /// Each id goes out as its own id element, and a null or empty array sends none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("id")]
        public string[] id;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class GetPromptsRequest {
        
        public string promptId;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class GetPromptsResponse {
        
        public ResponseStatus responseStatus;
        
        [System.Xml.Serialization.XmlElementAttribute("promptValues")]
        public PromptValue[] promptValues;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class SetPromptsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("promptValues")]
        public PromptValue[] promptValues;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class SetPromptsResponse {
        
        public ResponseStatus responseStatus;
        
        public string promptId;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class CancelOutputResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class GetOutputResponse {
        
        public ResponseStatus responseStatus;
        
        /// <summary>
        /// asyncStatus has no Specified partner, so a response without the element reads as
        /// working, the first member.
        /// </summary>
        public AsyncStatus asyncStatus;
        
        public GetOutputResponseOutput output;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class GetOutputResponseOutput {
        
        /// <summary>
        /// The element name tells which output came back. Item stays null when output holds none of
        /// the four.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("promptAndContentOutput", typeof(PromptAndContentOutput))]
        [System.Xml.Serialization.XmlElementAttribute("reportInfoOutput", typeof(ReportInfoOutput))]
        [System.Xml.Serialization.XmlElementAttribute("contentOutput", typeof(ContentOutput))]
        [System.Xml.Serialization.XmlElementAttribute("updateIDsOutput", typeof(UpdateIDsOutput))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class ResponseStatus {
        
        /// <summary>
        /// An absent responseCode reads as ok, the first member, because it has no Specified
        /// partner.
        /// </summary>
        public ResponseCodeEnum responseCode;
        
        public string responseMessage;
        
        public string promptURL;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class PromptAndContentOutput {
        
        /// <summary>
        /// With no XmlElement attribute this element is named ContentOutput, with a capital C,
        /// after the field.
        /// </summary>
        public ContentOutput ContentOutput;
        
        [System.Xml.Serialization.XmlElementAttribute("promptValues")]
        public PromptValue[] promptValues;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class ContentOutput {
        
        /// <summary>
        /// filterResultSet is the only choice, so Item is either a FilterResultSet or null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("filterResultSet", typeof(FilterResultSet))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class UpdateIDsOutput {
        
        public string updatedSearchPath;
        
        [System.Xml.Serialization.XmlElementAttribute("mappings")]
        public IDmapping[] mappings;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class IDmapping {
        
        public string old;
        
        /// <summary>
        /// The @ only escapes the keyword, so the element is named new.
        /// </summary>
        public string @new;
        
        public bool found;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class ReportInfoOutput {
        
        public MDocument document;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MDocument {
        
        public Layout layout;
        
        [System.Xml.Serialization.XmlElementAttribute("page")]
        public MPage[] page;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class MReportElement {
        
        /// <summary>
        /// conditional is always sent and reads as false when absent. The element is hyperlink
        /// here, while ReportElement expects hyperLink.
        /// </summary>
        public bool conditional;
        
        [System.Xml.Serialization.XmlElementAttribute("textFrame", typeof(MTextFrame))]
        [System.Xml.Serialization.XmlElementAttribute("image", typeof(MImage))]
        [System.Xml.Serialization.XmlElementAttribute("chart", typeof(MChart))]
        [System.Xml.Serialization.XmlElementAttribute("crossTab", typeof(MCrossTab))]
        [System.Xml.Serialization.XmlElementAttribute("listFrame", typeof(MListFrame))]
        [System.Xml.Serialization.XmlElementAttribute("hyperlink", typeof(MHyperlink))]
        [System.Xml.Serialization.XmlElementAttribute("repeater", typeof(MRepeater))]
        [System.Xml.Serialization.XmlElementAttribute("repeaterTable", typeof(MRepeaterTable))]
        [System.Xml.Serialization.XmlElementAttribute("richText", typeof(MRichText))]
        [System.Xml.Serialization.XmlElementAttribute("widget", typeof(MWidget))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Layout {
        
        [System.Xml.Serialization.XmlElementAttribute("page")]
        public LPage[] page;
        
        [System.Xml.Serialization.XmlElementAttribute("styleGroup")]
        public StyleGroup[] styleGroup;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class ReportElement {
        
        /// <summary>
        /// Choice names are matched case-sensitively, so hyperLink needs the capital L. There is no
        /// widget choice here, unlike MReportElement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("textFrame", typeof(TextFrame))]
        [System.Xml.Serialization.XmlElementAttribute("image", typeof(Image))]
        [System.Xml.Serialization.XmlElementAttribute("chart", typeof(Chart))]
        [System.Xml.Serialization.XmlElementAttribute("crossTab", typeof(CrossTab))]
        [System.Xml.Serialization.XmlElementAttribute("listFrame", typeof(ListFrame))]
        [System.Xml.Serialization.XmlElementAttribute("hyperLink", typeof(HyperLink))]
        [System.Xml.Serialization.XmlElementAttribute("repeater", typeof(Repeater))]
        [System.Xml.Serialization.XmlElementAttribute("repeaterTable", typeof(RepeaterTable))]
        [System.Xml.Serialization.XmlElementAttribute("richText", typeof(RichText))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class ReportElementArray {
        
        [System.Xml.Serialization.XmlElementAttribute("item")]
        public ReportElement[] item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class HyperLink {
        
        public string id;
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        public string target;
        
        /// <summary>
        /// contents wraps its elements in item children, unlike the item arrays without a wrapper.
        /// </summary>
        public ReportElementArray contents;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class ListFrame {
        
        public string id;
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        [System.Xml.Serialization.XmlElementAttribute("colTitle")]
        public Cell[] colTitle;
        
        public GroupSection group;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class CrossTab {
        
        public string id;
        
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public string[] style;
        
        public Cell corner;
        
        [System.Xml.Serialization.XmlElementAttribute("row")]
        public DimensionRowOrColumn[] row;
        
        [System.Xml.Serialization.XmlElementAttribute("column")]
        public DimensionRowOrColumn[] column;
        
        public CrossTabTable table;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class CrossTabTable {
        
        [System.Xml.Serialization.XmlElementAttribute("row")]
        public CrossTabTableRow[] row;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class CrossTabTableRow {
        
        [System.Xml.Serialization.XmlElementAttribute("cell")]
        public Cell[] cell;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class DimensionRowOrColumn {
        
        public Cell name;
        
        /// <summary>
        /// start and size have no Specified partners, so they are always written and read as 0 when
        /// absent.
        /// </summary>
        public int start;
        
        public int size;
        
        /// <summary>
        /// Dimensions nest through nestedDimension to any depth, so a walk must recurse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nestedDimension")]
        public DimensionRowOrColumn[] nestedDimension;
        
        public DimensionRowOrColumnExtension extension;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class DimensionRowOrColumnExtension {
        
        public SizeValue indent;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class RichTextElmt {
        
        [System.Xml.Serialization.XmlElementAttribute("textFrame", typeof(TextFrame))]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(Span))]
        [System.Xml.Serialization.XmlElementAttribute("div", typeof(Div))]
        [System.Xml.Serialization.XmlElementAttribute("list", typeof(RtList))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class RGBValue {
        
        /// <summary>
        /// The channels are plain ints, and nothing here limits their range.
        /// </summary>
        public int Red;
        
        public int Green;
        
        public int Blue;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class StyleGroup {
        
        public string name;
        
        public RGBValue bgColor;
        
        public RGBValue fgColor;
        
        public Font font;
        
        /// <summary>
        /// vAlign and hAlign are sent only with their Specified flags set, and a false flag after
        /// reading means no alignment was given.
        /// </summary>
        public VAlignEnum vAlign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vAlignSpecified;
        
        public HAlignEnum hAlign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hAlignSpecified;
        
        public BoxStyle boxStyle;
        
        public TextStyle textStyle;
        
        public StyleGroupExtension extension;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class StyleGroupExtension {
        
        public string verticalAlignment;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class BoxStyle {
        
        public SizeValue height;
        
        public SizeValue width;
        
        public Border border;
        
        public Padding padding;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Border {
        
        public BorderSide top;
        
        public BorderSide bottom;
        
        public BorderSide left;
        
        public BorderSide right;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class BorderSide {
        
        public RGBValue color;
        
        public LineStyleEnum lineStyle;
        
        /// <summary>
        /// lineStyle is likewise sent only when lineStyleSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lineStyleSpecified;
        
        public SizeValue width;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public partial class Padding {
        
        public SizeValue top;
        
        public SizeValue left;
        
        public SizeValue right;
        
        public SizeValue bottom;
    }
    
    /// <summary>
    /// Capitalised and lower-case names are separate members because matching is case-sensitive, so
    /// code testing valTyp must handle both Number and number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum TFValueTypeEnum {
        
        Number,
        
        Currency,
        
        Percent,
        
        Date,
        
        Time,
        
        Datetime,
        
        TimeInterval,
        
        Text,
        
        number,
        
        currency,
        
        percent,
        
        date,
        
        time,
        
        dateTime,
        
        timeInterval,
        
        text,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum LineStyleEnum {
        
        solid,
        
        dashed,
        
        dotted,
        
        /// <summary>
        /// The @ escapes the keyword, and XmlEnum fixes the wire text as double.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("double")]
        @double,
        
        groove,
        
        ridge,
        
        inset,
        
        outset,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum HAlignEnum {
        
        left,
        
        center,
        
        right,
        
        justify,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum SizeUnitEnum {
        
        inch,
        
        millimeter,
        
        pixel,
        
        pica,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum TextDirectionEnum {
        
        left_to_right,
        
        right_to_left,
        
        inherit,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum ResponseCodeEnum {
        
        /// <summary>
        /// ok is member 0, the value of any responseCode that was not set or not read.
        /// </summary>
        ok,
        
        failure,
        
        needsCredentials,
        
        needsPrompt,
        
        invalidPrompt,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum AsyncStatus {
        
        /// <summary>
        /// working is member 0, the value of any asyncStatus that was not set or not read.
        /// </summary>
        working,
        
        completed,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum FilterTypeEnum {
        
        byID,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum SourceTypeEnum {
        
        js_SourceType_html,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum VersionTypeEnum {
        
        run,
        
        version,
        
        latest,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://developer.prirevia.com/schemas/rds/contentmodel/1")]
    public enum VAlignEnum {
        
        top,
        
        middle,
        
        bottom,
    }
}
