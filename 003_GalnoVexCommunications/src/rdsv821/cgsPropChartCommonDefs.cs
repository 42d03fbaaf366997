namespace GalnoVex.Communications.rdsv821
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsTypeBox
  {
    private int leftField;

    private int topField;

    private int rightField;

    private int bottomField;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    public int left
    {
      get
      {
        return this.leftField;
      }
      set
      {
        this.leftField = value;
      }
    }

    /// <remarks/>
    public int top
    {
      get
      {
        return this.topField;
      }
      set
      {
        this.topField = value;
      }
    }

    /// <remarks/>
    public int right
    {
      get
      {
        return this.rightField;
      }
      set
      {
        this.rightField = value;
      }
    }

    /// <remarks/>
    public int bottom
    {
      get
      {
        return this.bottomField;
      }
      set
      {
        this.bottomField = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropChartAreaDef
  {
    private cgsPropPaletteDef paletteField;

    private cgsPropPaletteConditionDef paletteCondField;

    private cgsPropFontDef fontField;

    private cgsTypeFillEffect fillEffectField;

    private bool showOutlineField;

    private bool showOutlineFieldSpecified;

    private cgsTypeColor outlineColorField;

    private cgsPropMarkerDef[] markerField;

    private cgsPropFillRectDef[] fillRectField;

    private cgsPropChartArea_enumChartStyle chartStyleField;

    private bool chartStyleFieldSpecified;

    private cgsEnumChartSubType chartSubTypeField;

    private bool chartSubTypeFieldSpecified;

    private bool verticalOrientationField;

    private bool verticalOrientationFieldSpecified;

    private bool rotateDataValuesWithChartField;

    private bool rotateDataValuesWithChartFieldSpecified;

    private int depthField;

    private bool depthFieldSpecified;

    private int depthDirectionField;

    private bool depthDirectionFieldSpecified;

    private cgsEnumDataValuesType showDataValuesField;

    private bool showDataValuesFieldSpecified;

    private cgsEnumDataTextLocation dataTextLocationField;

    private bool dataTextLocationFieldSpecified;

    private cgsEnumMarkerTextLocation markerTextLocationField;

    private bool markerTextLocationFieldSpecified;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    public cgsPropPaletteDef palette
    {
      get
      {
        return this.paletteField;
      }
      set
      {
        this.paletteField = value;
      }
    }

    /// <remarks/>
    public cgsPropPaletteConditionDef paletteCond
    {
      get
      {
        return this.paletteCondField;
      }
      set
      {
        this.paletteCondField = value;
      }
    }

    /// <remarks/>
    public cgsPropFontDef font
    {
      get
      {
        return this.fontField;
      }
      set
      {
        this.fontField = value;
      }
    }

    /// <remarks/>
    public cgsTypeFillEffect fillEffect
    {
      get
      {
        return this.fillEffectField;
      }
      set
      {
        this.fillEffectField = value;
      }
    }

    /// <remarks/>
    public bool showOutline
    {
      get
      {
        return this.showOutlineField;
      }
      set
      {
        this.showOutlineField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool showOutlineSpecified
    {
      get
      {
        return this.showOutlineFieldSpecified;
      }
      set
      {
        this.showOutlineFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsTypeColor outlineColor
    {
      get
      {
        return this.outlineColorField;
      }
      set
      {
        this.outlineColorField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("marker")]
    public cgsPropMarkerDef[] marker
    {
      get
      {
        return this.markerField;
      }
      set
      {
        this.markerField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("fillRect")]
    public cgsPropFillRectDef[] fillRect
    {
      get
      {
        return this.fillRectField;
      }
      set
      {
        this.fillRectField = value;
      }
    }

    /// <remarks/>
    public cgsPropChartArea_enumChartStyle chartStyle
    {
      get
      {
        return this.chartStyleField;
      }
      set
      {
        this.chartStyleField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool chartStyleSpecified
    {
      get
      {
        return this.chartStyleFieldSpecified;
      }
      set
      {
        this.chartStyleFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumChartSubType chartSubType
    {
      get
      {
        return this.chartSubTypeField;
      }
      set
      {
        this.chartSubTypeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool chartSubTypeSpecified
    {
      get
      {
        return this.chartSubTypeFieldSpecified;
      }
      set
      {
        this.chartSubTypeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public bool verticalOrientation
    {
      get
      {
        return this.verticalOrientationField;
      }
      set
      {
        this.verticalOrientationField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool verticalOrientationSpecified
    {
      get
      {
        return this.verticalOrientationFieldSpecified;
      }
      set
      {
        this.verticalOrientationFieldSpecified = value;
      }
    }

    /// <remarks/>
    public bool rotateDataValuesWithChart
    {
      get
      {
        return this.rotateDataValuesWithChartField;
      }
      set
      {
        this.rotateDataValuesWithChartField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool rotateDataValuesWithChartSpecified
    {
      get
      {
        return this.rotateDataValuesWithChartFieldSpecified;
      }
      set
      {
        this.rotateDataValuesWithChartFieldSpecified = value;
      }
    }

    /// <remarks/>
    public int depth
    {
      get
      {
        return this.depthField;
      }
      set
      {
        this.depthField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool depthSpecified
    {
      get
      {
        return this.depthFieldSpecified;
      }
      set
      {
        this.depthFieldSpecified = value;
      }
    }

    /// <remarks/>
    public int depthDirection
    {
      get
      {
        return this.depthDirectionField;
      }
      set
      {
        this.depthDirectionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool depthDirectionSpecified
    {
      get
      {
        return this.depthDirectionFieldSpecified;
      }
      set
      {
        this.depthDirectionFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumDataValuesType showDataValues
    {
      get
      {
        return this.showDataValuesField;
      }
      set
      {
        this.showDataValuesField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool showDataValuesSpecified
    {
      get
      {
        return this.showDataValuesFieldSpecified;
      }
      set
      {
        this.showDataValuesFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumDataTextLocation dataTextLocation
    {
      get
      {
        return this.dataTextLocationField;
      }
      set
      {
        this.dataTextLocationField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataTextLocationSpecified
    {
      get
      {
        return this.dataTextLocationFieldSpecified;
      }
      set
      {
        this.dataTextLocationFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumMarkerTextLocation markerTextLocation
    {
      get
      {
        return this.markerTextLocationField;
      }
      set
      {
        this.markerTextLocationField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool markerTextLocationSpecified
    {
      get
      {
        return this.markerTextLocationFieldSpecified;
      }
      set
      {
        this.markerTextLocationFieldSpecified = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropPaletteDef
  {
    private cgsTypeFillEffect[] paletteItemField;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("paletteItem")]
    public cgsTypeFillEffect[] paletteItem
    {
      get
      {
        return this.paletteItemField;
      }
      set
      {
        this.paletteItemField = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropPaletteConditionDef
  {
    private cgsTypeFillEffect[] paletteItemField;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("paletteItem")]
    public cgsTypeFillEffect[] paletteItem
    {
      get
      {
        return this.paletteItemField;
      }
      set
      {
        this.paletteItemField = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropMarkerDef
  {
    private string labelField;

    private cgsEnumMarkerShape markerShapeField;

    private bool markerShapeFieldSpecified;

    private double markerSizeField;

    private bool markerSizeFieldSpecified;

    private cgsEnumStatType xPositionTypeField;

    private bool xPositionTypeFieldSpecified;

    private double xPositionField;

    private bool xPositionFieldSpecified;

    private cgsEnumStatType yPositionTypeField;

    private bool yPositionTypeFieldSpecified;

    private double yPositionField;

    private bool yPositionFieldSpecified;

    private cgsTypeColor colorField;

    private int comboElemIndexField;

    private bool comboElemIndexFieldSpecified;

    private cgsPropMarker_enumTargetAxis targetAxisField;

    private bool targetAxisFieldSpecified;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    public string label
    {
      get
      {
        return this.labelField;
      }
      set
      {
        this.labelField = value;
      }
    }

    /// <remarks/>
    public cgsEnumMarkerShape markerShape
    {
      get
      {
        return this.markerShapeField;
      }
      set
      {
        this.markerShapeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool markerShapeSpecified
    {
      get
      {
        return this.markerShapeFieldSpecified;
      }
      set
      {
        this.markerShapeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public double markerSize
    {
      get
      {
        return this.markerSizeField;
      }
      set
      {
        this.markerSizeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool markerSizeSpecified
    {
      get
      {
        return this.markerSizeFieldSpecified;
      }
      set
      {
        this.markerSizeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumStatType xPositionType
    {
      get
      {
        return this.xPositionTypeField;
      }
      set
      {
        this.xPositionTypeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xPositionTypeSpecified
    {
      get
      {
        return this.xPositionTypeFieldSpecified;
      }
      set
      {
        this.xPositionTypeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public double xPosition
    {
      get
      {
        return this.xPositionField;
      }
      set
      {
        this.xPositionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xPositionSpecified
    {
      get
      {
        return this.xPositionFieldSpecified;
      }
      set
      {
        this.xPositionFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumStatType yPositionType
    {
      get
      {
        return this.yPositionTypeField;
      }
      set
      {
        this.yPositionTypeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yPositionTypeSpecified
    {
      get
      {
        return this.yPositionTypeFieldSpecified;
      }
      set
      {
        this.yPositionTypeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public double yPosition
    {
      get
      {
        return this.yPositionField;
      }
      set
      {
        this.yPositionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yPositionSpecified
    {
      get
      {
        return this.yPositionFieldSpecified;
      }
      set
      {
        this.yPositionFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsTypeColor color
    {
      get
      {
        return this.colorField;
      }
      set
      {
        this.colorField = value;
      }
    }

    /// <remarks/>
    public int comboElemIndex
    {
      get
      {
        return this.comboElemIndexField;
      }
      set
      {
        this.comboElemIndexField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool comboElemIndexSpecified
    {
      get
      {
        return this.comboElemIndexFieldSpecified;
      }
      set
      {
        this.comboElemIndexFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsPropMarker_enumTargetAxis targetAxis
    {
      get
      {
        return this.targetAxisField;
      }
      set
      {
        this.targetAxisField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool targetAxisSpecified
    {
      get
      {
        return this.targetAxisFieldSpecified;
      }
      set
      {
        this.targetAxisFieldSpecified = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropFillRectDef
  {
    private cgsEnumStatType xStartPositionTypeField;

    private bool xStartPositionTypeFieldSpecified;

    private double xStartPositionField;

    private bool xStartPositionFieldSpecified;

    private cgsEnumStatType xEndPositionTypeField;

    private bool xEndPositionTypeFieldSpecified;

    private double xEndPositionField;

    private bool xEndPositionFieldSpecified;

    private cgsEnumStatType yStartPositionTypeField;

    private bool yStartPositionTypeFieldSpecified;

    private double yStartPositionField;

    private bool yStartPositionFieldSpecified;

    private cgsEnumStatType yEndPositionTypeField;

    private bool yEndPositionTypeFieldSpecified;

    private double yEndPositionField;

    private bool yEndPositionFieldSpecified;

    private cgsTypeColor colorField;

    private cgsPropFillRect_enumTargetAxis targetAxisField;

    private bool targetAxisFieldSpecified;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    public cgsEnumStatType xStartPositionType
    {
      get
      {
        return this.xStartPositionTypeField;
      }
      set
      {
        this.xStartPositionTypeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xStartPositionTypeSpecified
    {
      get
      {
        return this.xStartPositionTypeFieldSpecified;
      }
      set
      {
        this.xStartPositionTypeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public double xStartPosition
    {
      get
      {
        return this.xStartPositionField;
      }
      set
      {
        this.xStartPositionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xStartPositionSpecified
    {
      get
      {
        return this.xStartPositionFieldSpecified;
      }
      set
      {
        this.xStartPositionFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumStatType xEndPositionType
    {
      get
      {
        return this.xEndPositionTypeField;
      }
      set
      {
        this.xEndPositionTypeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xEndPositionTypeSpecified
    {
      get
      {
        return this.xEndPositionTypeFieldSpecified;
      }
      set
      {
        this.xEndPositionTypeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public double xEndPosition
    {
      get
      {
        return this.xEndPositionField;
      }
      set
      {
        this.xEndPositionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool xEndPositionSpecified
    {
      get
      {
        return this.xEndPositionFieldSpecified;
      }
      set
      {
        this.xEndPositionFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumStatType yStartPositionType
    {
      get
      {
        return this.yStartPositionTypeField;
      }
      set
      {
        this.yStartPositionTypeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yStartPositionTypeSpecified
    {
      get
      {
        return this.yStartPositionTypeFieldSpecified;
      }
      set
      {
        this.yStartPositionTypeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public double yStartPosition
    {
      get
      {
        return this.yStartPositionField;
      }
      set
      {
        this.yStartPositionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yStartPositionSpecified
    {
      get
      {
        return this.yStartPositionFieldSpecified;
      }
      set
      {
        this.yStartPositionFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsEnumStatType yEndPositionType
    {
      get
      {
        return this.yEndPositionTypeField;
      }
      set
      {
        this.yEndPositionTypeField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yEndPositionTypeSpecified
    {
      get
      {
        return this.yEndPositionTypeFieldSpecified;
      }
      set
      {
        this.yEndPositionTypeFieldSpecified = value;
      }
    }

    /// <remarks/>
    public double yEndPosition
    {
      get
      {
        return this.yEndPositionField;
      }
      set
      {
        this.yEndPositionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yEndPositionSpecified
    {
      get
      {
        return this.yEndPositionFieldSpecified;
      }
      set
      {
        this.yEndPositionFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsTypeColor color
    {
      get
      {
        return this.colorField;
      }
      set
      {
        this.colorField = value;
      }
    }

    /// <remarks/>
    public cgsPropFillRect_enumTargetAxis targetAxis
    {
      get
      {
        return this.targetAxisField;
      }
      set
      {
        this.targetAxisField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool targetAxisSpecified
    {
      get
      {
        return this.targetAxisFieldSpecified;
      }
      set
      {
        this.targetAxisFieldSpecified = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropLegendDef
  {
    private bool visibleField;

    private bool visibleFieldSpecified;

    private cgsPropLegend_enumLegendPosition positionField;

    private bool positionFieldSpecified;

    private cgsTypeBox customPositionField;

    private bool allowTruncationField;

    private bool allowTruncationFieldSpecified;

    private string truncationTextField;

    private int maxCharactersField;

    private bool maxCharactersFieldSpecified;

    private cgsTypeFillEffect fillEffectField;

    private bool showBorderField;

    private bool showBorderFieldSpecified;

    private cgsTypeColor borderColorField;

    private cgsEnumLineStyle borderStyleField;

    private bool borderStyleFieldSpecified;

    private cgsPropTitleDef titleField;

    private cgsPropLegendItemDef itemField;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    public bool visible
    {
      get
      {
        return this.visibleField;
      }
      set
      {
        this.visibleField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool visibleSpecified
    {
      get
      {
        return this.visibleFieldSpecified;
      }
      set
      {
        this.visibleFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsPropLegend_enumLegendPosition position
    {
      get
      {
        return this.positionField;
      }
      set
      {
        this.positionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool positionSpecified
    {
      get
      {
        return this.positionFieldSpecified;
      }
      set
      {
        this.positionFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsTypeBox customPosition
    {
      get
      {
        return this.customPositionField;
      }
      set
      {
        this.customPositionField = value;
      }
    }

    /// <remarks/>
    public bool allowTruncation
    {
      get
      {
        return this.allowTruncationField;
      }
      set
      {
        this.allowTruncationField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool allowTruncationSpecified
    {
      get
      {
        return this.allowTruncationFieldSpecified;
      }
      set
      {
        this.allowTruncationFieldSpecified = value;
      }
    }

    /// <remarks/>
    public string truncationText
    {
      get
      {
        return this.truncationTextField;
      }
      set
      {
        this.truncationTextField = value;
      }
    }

    /// <remarks/>
    public int maxCharacters
    {
      get
      {
        return this.maxCharactersField;
      }
      set
      {
        this.maxCharactersField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool maxCharactersSpecified
    {
      get
      {
        return this.maxCharactersFieldSpecified;
      }
      set
      {
        this.maxCharactersFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsTypeFillEffect fillEffect
    {
      get
      {
        return this.fillEffectField;
      }
      set
      {
        this.fillEffectField = value;
      }
    }

    /// <remarks/>
    public bool showBorder
    {
      get
      {
        return this.showBorderField;
      }
      set
      {
        this.showBorderField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool showBorderSpecified
    {
      get
      {
        return this.showBorderFieldSpecified;
      }
      set
      {
        this.showBorderFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsTypeColor borderColor
    {
      get
      {
        return this.borderColorField;
      }
      set
      {
        this.borderColorField = value;
      }
    }

    /// <remarks/>
    public cgsEnumLineStyle borderStyle
    {
      get
      {
        return this.borderStyleField;
      }
      set
      {
        this.borderStyleField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool borderStyleSpecified
    {
      get
      {
        return this.borderStyleFieldSpecified;
      }
      set
      {
        this.borderStyleFieldSpecified = value;
      }
    }

    /// <remarks/>
    public cgsPropTitleDef title
    {
      get
      {
        return this.titleField;
      }
      set
      {
        this.titleField = value;
      }
    }

    /// <remarks/>
    public cgsPropLegendItemDef item
    {
      get
      {
        return this.itemField;
      }
      set
      {
        this.itemField = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropTitleDef
  {
    private cgsPropFontDef fontField;

    private bool visibleField;

    private bool visibleFieldSpecified;

    private string labelField;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    public cgsPropFontDef font
    {
      get
      {
        return this.fontField;
      }
      set
      {
        this.fontField = value;
      }
    }

    /// <remarks/>
    public bool visible
    {
      get
      {
        return this.visibleField;
      }
      set
      {
        this.visibleField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool visibleSpecified
    {
      get
      {
        return this.visibleFieldSpecified;
      }
      set
      {
        this.visibleFieldSpecified = value;
      }
    }

    /// <remarks/>
    public string label
    {
      get
      {
        return this.labelField;
      }
      set
      {
        this.labelField = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropLegendItemDef
  {
    private cgsPropFontDef fontField;

    private bool fontAutoSizingField;

    private bool fontAutoSizingFieldSpecified;

    private string separatorField;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    public cgsPropFontDef font
    {
      get
      {
        return this.fontField;
      }
      set
      {
        this.fontField = value;
      }
    }

    /// <remarks/>
    public bool fontAutoSizing
    {
      get
      {
        return this.fontAutoSizingField;
      }
      set
      {
        this.fontAutoSizingField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fontAutoSizingSpecified
    {
      get
      {
        return this.fontAutoSizingFieldSpecified;
      }
      set
      {
        this.fontAutoSizingFieldSpecified = value;
      }
    }

    /// <remarks/>
    public string separator
    {
      get
      {
        return this.separatorField;
      }
      set
      {
        this.separatorField = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://developer.prirevia.com/schemas/rds/contentmodel/1")]
  public partial class cgsPropDiscreteAxisXDef
  {
    private cgsPropTitleDef titleField;

    private cgsPropAxisLineDef axisLineField;

    private cgsPropMajorGridLineDef majorGridLineField;

    private cgsPropMinorGridLineDef minorGridLineField;

    private cgsPropTickLabelDiscreteDef tickLabelField;

    private cgsPropWaterlineDef[] waterlineField;

    private bool showNestedLabelsField;

    private bool showNestedLabelsFieldSpecified;

    private __extensibilityType extensionField;

    private System.Xml.XmlAttribute[] anyAttrField;

    /// <remarks/>
    public cgsPropTitleDef title
    {
      get
      {
        return this.titleField;
      }
      set
      {
        this.titleField = value;
      }
    }

    /// <remarks/>
    public cgsPropAxisLineDef axisLine
    {
      get
      {
        return this.axisLineField;
      }
      set
      {
        this.axisLineField = value;
      }
    }

    /// <remarks/>
    public cgsPropMajorGridLineDef majorGridLine
    {
      get
      {
        return this.majorGridLineField;
      }
      set
      {
        this.majorGridLineField = value;
      }
    }

    /// <remarks/>
    public cgsPropMinorGridLineDef minorGridLine
    {
      get
      {
        return this.minorGridLineField;
      }
      set
      {
        this.minorGridLineField = value;
      }
    }

    /// <remarks/>
    public cgsPropTickLabelDiscreteDef tickLabel
    {
      get
      {
        return this.tickLabelField;
      }
      set
      {
        this.tickLabelField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("waterline")]
    public cgsPropWaterlineDef[] waterline
    {
      get
      {
        return this.waterlineField;
      }
      set
      {
        this.waterlineField = value;
      }
    }

    /// <remarks/>
    public bool showNestedLabels
    {
      get
      {
        return this.showNestedLabelsField;
      }
      set
      {
        this.showNestedLabelsField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool showNestedLabelsSpecified
    {
      get
      {
        return this.showNestedLabelsFieldSpecified;
      }
      set
      {
        this.showNestedLabelsFieldSpecified = value;
      }
    }

    /// <remarks/>
    public __extensibilityType extension
    {
      get
      {
        return this.extensionField;
      }
      set
      {
        this.extensionField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr
    {
      get
      {
        return this.anyAttrField;
      }
      set
      {
        this.anyAttrField = value;
      }
    }
  }
}
