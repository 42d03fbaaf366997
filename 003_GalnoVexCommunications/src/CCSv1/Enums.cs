namespace GalnoVex.Communications.CCSv1 {
    using System.Xml.Serialization;
    
    // XmlSerializer cannot reflect an enum without members, so the enums no caller reads carry
    // placeholder members ("none"; the hosts for UploadFileType; the PromptInfo choices for
    // PromptType) to keep the CCS proxy constructible.
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum ResultCodes {
        
        /// <summary>
        /// XmlSerializer writes and reads these members by name, so renaming one changes the text
        /// on the wire and stops responses with the old text from being read.
        /// </summary>
        SUCCESS,
        
        ERROR,
        
        FAILED,
        
        PROMPT_REQUIRED,
        
        CREDENTIALS_REQUIRED,
        
        AUTH_ERROR,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum UploadFileType {
        
        Excel,
        
        PowerPoint,
        
        Word,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum FilterFormatType {
        
        cbitId,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum RepElType {
        
        topReport,
        
        report,
        
        page,
        
        element,
        
        text,
        
        chart,
        
        image,
        
        td,
        
        /// <summary>
        /// Name matching is case-sensitive, so Text and text are separate members and both
        /// spellings can be read.
        /// </summary>
        Text,
        
        Image,
        
        Chart,
        
        Table,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum RowType {
        
        HEADER,
        
        DETAIL,
        
        FOOTER,
        
        /// <summary>
        /// The upper-case and mixed-case forms are likewise separate members, and each matches only
        /// its own spelling.
        /// </summary>
        Header,
        
        Detail,
        
        Footer,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum PromptType {
        
        selectSearch,
        
        interval,
        
        dateTime,
        
        date,
        
        textBox,
        
        time,
        
        selectValue,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum DateUIType {
        
        none,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum CalendarType {
        
        none,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum SelectValueUIType {
        
        none,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum ImageType {
        
        BMP,
        
        GIF,
        
        JPG,
        
        PNG,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum PatternType {
        
        none,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum AsynchStatusEnum {
        
        asynch,
    }
    
    [XmlType(Namespace="http://developer.prirevia.com/rds/1")]
    public enum ContentDataFormat {
        
        /// <summary>
        /// Without an XmlEnum attribute the member name, underscores included, is the exact text
        /// exchanged.
        /// </summary>
        RDS_1_0,
        
        UserXml_3_0,
        
        UserXml_4_0,
    }
}
