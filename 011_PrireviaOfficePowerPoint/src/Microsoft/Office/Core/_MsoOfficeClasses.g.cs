namespace Microsoft.Office.Core {
    using System.Collections;

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoAlignCmd")]
    public enum MsoAlignCmd {

        msoAlignLefts = 0,

        msoAlignCenters = 1,

        msoAlignRights = 2,

        msoAlignTops = 3,

        msoAlignMiddles = 4,

        msoAlignBottoms = 5,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadLength")]
    public enum MsoArrowheadLength {

        msoArrowheadLengthMixed = -2,

        msoArrowheadShort = 1,

        msoArrowheadLengthMedium = 2,

        msoArrowheadLong = 3,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadStyle")]
    public enum MsoArrowheadStyle {

        msoArrowheadStyleMixed = -2,

        msoArrowheadNone = 1,

        msoArrowheadTriangle = 2,

        msoArrowheadOpen = 3,

        msoArrowheadStealth = 4,

        msoArrowheadDiamond = 5,

        msoArrowheadOval = 6,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadWidth")]
    public enum MsoArrowheadWidth {

        msoArrowheadWidthMixed = -2,

        msoArrowheadNarrow = 1,

        msoArrowheadWidthMedium = 2,

        msoArrowheadWide = 3,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoAutomationSecurity")]
    public enum MsoAutomationSecurity {

        msoAutomationSecurityLow = 1,

        msoAutomationSecurityByUI = 2,

        msoAutomationSecurityForceDisable = 3,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCalloutAngleType")]
    public enum MsoCalloutAngleType {

        msoCalloutAngleMixed = -2,

        msoCalloutAngleAutomatic = 1,

        msoCalloutAngle30 = 2,

        msoCalloutAngle45 = 3,

        msoCalloutAngle60 = 4,

        msoCalloutAngle90 = 5,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCalloutDropType")]
    public enum MsoCalloutDropType {

        msoCalloutDropMixed = -2,

        msoCalloutDropCustom = 1,

        msoCalloutDropTop = 2,

        msoCalloutDropCenter = 3,

        msoCalloutDropBottom = 4,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCalloutType")]
    public enum MsoCalloutType {

        msoCalloutMixed = -2,

        msoCalloutOne = 1,

        msoCalloutTwo = 2,

        msoCalloutThree = 3,

        msoCalloutFour = 4,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoColorType")]
    public enum MsoColorType {

        msoColorTypeMixed = -2,

        msoColorTypeRGB = 1,

        msoColorTypeScheme = 2,

        msoColorTypeCMYK = 3,

        msoColorTypeCMS = 4,

        msoColorTypeInk = 5,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoConnectorType")]
    public enum MsoConnectorType {

        msoConnectorTypeMixed = -2,

        msoConnectorStraight = 1,

        msoConnectorElbow = 2,

        msoConnectorCurve = 3,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoDiagramNodeType")]
    public enum MsoDiagramNodeType {

        msoDiagramNode = 1,

        msoDiagramAssistant = 2,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoDiagramType")]
    public enum MsoDiagramType {

        msoDiagramMixed = -2,

        msoDiagramOrgChart = 1,

        msoDiagramCycle = 2,

        msoDiagramRadial = 3,

        msoDiagramPyramid = 4,

        msoDiagramVenn = 5,

        msoDiagramTarget = 6,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoDistributeCmd")]
    public enum MsoDistributeCmd {

        msoDistributeHorizontally = 0,

        msoDistributeVertically = 1,
    }

    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoEditingType")]
    public enum MsoEditingType {

        msoEditingAuto = 0,

        msoEditingCorner = 1,

        msoEditingSmooth = 2,

        msoEditingSymmetric = 3,
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000C0322-0000-0000-C000-000000000046")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Assistant : _IMsoDispObj {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Item {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000C033A-0000-0000-C000-000000000046")]
    [System.Reflection.DefaultMemberAttribute("Description")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface COMAddIn : _IMsoDispObj {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Description {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000C0339-0000-0000-C000-000000000046")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface COMAddIns : _IMsoDispObj, System.Collections.IEnumerable {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        COMAddIn Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000C0362-0000-0000-C000-000000000046")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface FileDialog : _IMsoDispObj {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Item {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000C0356-0000-0000-C000-000000000046")]
    [System.Reflection.DefaultMemberAttribute("State")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface HTMLProject : _IMsoDispObj {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        MsoHTMLProjectState State {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
        }
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000C0337-0000-0000-C000-000000000046")]
    [System.Reflection.DefaultMemberAttribute("SearchPath")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IFind {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string SearchPath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
