// Field types of the layoutData prompt and element classes beside this file. No caller reads
// their members, so they are declared without members.
namespace GalnoVex.Communications.rdsv85 {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class extension {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class drillsDrill {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class drillAction {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class RangePromptValueType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public partial class SimplePromptValueType {
    }
    
    /// <summary>
    /// With no members, no value of these six enums maps to XML text, so writing or reading one
    /// through XmlSerializer fails. The member-less classes above are written as empty elements,
    /// and any content the service sends inside them is dropped on read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public enum dateUI {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public enum clndr {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public enum PromptButtonTypeBType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public enum SelectTimePromptTypeTimeUI {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public enum SelectTimePromptTypeCmode {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ibm.com/xmlns/prod/prirevia/layoutData/200904")]
    public enum TreePromptTypeTreeUI {
    }
}
