/*
 * Declares a set of interfaces and integer enums for a PowerPoint-facing layer: OLE objects and
 * their verbs, options, page setup, panes, paragraph and picture formatting, placeholders, play
 * settings and a media-encoder callback. Every interface exposes an UnderlyingCOMObject typed
 * Object, and most also expose Application and Parent. The collection-shaped interfaces
 * (ObjectVerbs, Panes, Placeholders) pair Count with an Int32 indexer and a non-generic
 * GetEnumerator. Every enum member has an explicit value, so reordering or inserting members never
 * shifts existing numbers, and casts between int and these enums use exactly those numbers.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Apart from Equals and GetHashCode, Activate and DoVerb are the only methods, and
    /// FollowColors is the only settable property.
    /// </summary>
    public interface OLEFormat
    {
        void Activate();
        Application Application { get; }
        void DoVerb(int Index);
        /// <summary>
        /// Object already supplies public Equals(Object) and GetHashCode(), so any implementing
        /// class satisfies these two members without writing them; this holds for every interface
        /// here that repeats them.
        /// </summary>
        Boolean Equals(Object x);
        PpFollowColors FollowColors { get; set; }
        Int32 GetHashCode();
        ObjectVerbs ObjectVerbs { get; }
        /// <summary>
        /// Parent is typed Object, so callers must cast it, and the contract does not fix what type
        /// it holds.
        /// </summary>
        Object Parent { get; }
        String ProgID { get; }
        /// <summary>
        /// The property named Object and UnderlyingCOMObject are both typed Object; nothing in the
        /// contract states how the two relate.
        /// </summary>
        Object Object { get; }
        Object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// ObjectVerbs does not implement IEnumerable, but foreach still works because C# binds to a
    /// public GetEnumerator by pattern. The items come out as Object and need a cast to String.
    /// LINQ extension methods are not available without a cast such as Cast&lt;String&gt;() on an
    /// IEnumerable.
    /// </summary>
    public interface ObjectVerbs
    {
        Application Application { get; }
        Int32 Count { get; }
        Boolean Equals(Object x);
        IEnumerator GetEnumerator();
        Int32 GetHashCode();
        Object Parent { get; }
        Object UnderlyingCOMObject { get; }
        /// <summary>
        /// The contract does not say whether Index is zero- or one-based or what happens out of
        /// range; that depends on the implementation.
        /// </summary>
        String this[Int32 Index] { get; }
    }

    /// <summary>
    /// Unlike its neighbours, Options exposes neither Application nor Parent, only the single
    /// DisplayPasteOptions tri-state.
    /// </summary>
    public interface Options
    {
        MsoTriState DisplayPasteOptions { get; set; }
        Boolean Equals(Object x);
        Int32 GetHashCode();
        Object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// Slide and notes orientation are held separately, and slide size is available both as a
    /// PpSlideSizeType and as Single width and height.
    /// </summary>
    public interface PageSetup
    {
        Application Application { get; }
        Boolean Equals(Object x);
        Int32 FirstSlideNumber { get; set; }
        Int32 GetHashCode();
        MsoOrientation NotesOrientation { get; set; }
        Object Parent { get; }
        Single SlideHeight { get; set; }
        MsoOrientation SlideOrientation { get; set; }
        PpSlideSizeType SlideSize { get; set; }
        Single SlideWidth { get; set; }
        Object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// Active is read-only, so a pane can be made active only through Activate(), not by assigning
    /// to Active.
    /// </summary>
    public interface Pane
    {
        void Activate();
        MsoTriState Active { get; }
        Application Application { get; }
        Boolean Equals(Object x);
        Int32 GetHashCode();
        Object Parent { get; }
        Object UnderlyingCOMObject { get; }
        PpViewType ViewType { get; }
    }

    /// <summary>
    /// Has the same collection shape as ObjectVerbs, but the indexer returns Pane instead of
    /// String, while foreach still yields Object.
    /// </summary>
    public interface Panes
    {
        Application Application { get; }
        Int32 Count { get; }
        Boolean Equals(Object x);
        IEnumerator GetEnumerator();
        Int32 GetHashCode();
        Object Parent { get; }
        Object UnderlyingCOMObject { get; }
        Pane this[Int32 Index] { get; }
    }

    /// <summary>
    /// Bullet has only a getter, so bullet settings are changed through the returned BulletFormat
    /// rather than by replacing it.
    /// </summary>
    public interface ParagraphFormat
    {
        PpParagraphAlignment Alignment { get; set; }
        Application Application { get; }
        PpBaselineAlignment BaseLineAlignment { get; set; }
        BulletFormat Bullet { get; }
        Boolean Equals(Object x);
        MsoTriState FarEastLineBreakControl { get; set; }
        Int32 GetHashCode();
        MsoTriState HangingPunctuation { get; set; }
        /// <summary>
        /// LineRuleAfter, LineRuleBefore and LineRuleWithin are tri-states that sit beside the
        /// Single SpaceAfter, SpaceBefore and SpaceWithin values; the contract does not define
        /// units for those spacings.
        /// </summary>
        MsoTriState LineRuleAfter { get; set; }
        MsoTriState LineRuleBefore { get; set; }
        MsoTriState LineRuleWithin { get; set; }
        Object Parent { get; }
        Single SpaceAfter { get; set; }
        Single SpaceBefore { get; set; }
        Single SpaceWithin { get; set; }
        PpDirection TextDirection { get; set; }
        Object UnderlyingCOMObject { get; }
        MsoTriState WordWrap { get; set; }
    }

    /// <summary>
    /// Application is typed Object here, unlike the Application-typed property on the other
    /// interfaces, so code that reads it must cast.
    /// </summary>
    public interface PictureFormat
    {
        Object Application { get; }
        Single Brightness { get; set; }
        MsoPictureColorType ColorType { get; set; }
        Single Contrast { get; set; }
        Int32 Creator { get; }
        Single CropBottom { get; set; }
        Single CropLeft { get; set; }
        Single CropRight { get; set; }
        Single CropTop { get; set; }
        Boolean Equals(Object x);
        Int32 GetHashCode();
        /// <summary>
        /// IncrementBrightness and IncrementContrast take a Single, alongside the directly settable
        /// Brightness and Contrast properties.
        /// </summary>
        void IncrementBrightness(Single Increment);
        void IncrementContrast(Single Increment);
        Object Parent { get; }
        Int32 TransparencyColor { get; set; }
        MsoTriState TransparentBackground { get; set; }
        Object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// PlaceholderFormat carries only a read-only Type; nothing in it changes a placeholder.
    /// </summary>
    public interface PlaceholderFormat
    {
        Application Application { get; }
        Boolean Equals(Object x);
        Int32 GetHashCode();
        Object Parent { get; }
        PpPlaceholderType Type { get; }
        Object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// The indexer returns Shape, not PlaceholderFormat, so code that needs a placeholder's Type
    /// has to reach it through the Shape it gets back.
    /// </summary>
    public interface Placeholders
    {
        Application Application { get; }
        Int32 Count { get; }
        Boolean Equals(Object x);
        IEnumerator GetEnumerator();
        Int32 GetHashCode();
        Object Parent { get; }
        Object UnderlyingCOMObject { get; }
        Shape this[Int32 Index] { get; }
    }

    /// <summary>
    /// Most switches here are MsoTriState rather than Boolean, while StopAfterSlides is a plain
    /// Int32 with no range declared.
    /// </summary>
    public interface PlaySettings
    {
        String ActionVerb { get; set; }
        Application Application { get; }
        Boolean Equals(Object x);
        Int32 GetHashCode();
        MsoTriState HideWhileNotPlaying { get; set; }
        MsoTriState LoopUntilStopped { get; set; }
        Object Parent { get; }
        MsoTriState PauseAnimation { get; set; }
        MsoTriState PlayOnEntry { get; set; }
        MsoTriState RewindMovie { get; set; }
        Int32 StopAfterSlides { get; set; }
        Object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// Both parameters are typed Object, so the contract accepts any value, boxed or null, and
    /// leaves checking to the implementation.
    /// </summary>
    public interface PowerRex
    {
        Boolean Equals(Object x);
        Int32 GetHashCode();
        void OnAsfEncoderEvent(Object erorCode, Object bstrErrorDesc);
        Object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// No member is 0, so default(PpAdvanceMode) and an uninitialised field hold 0, which
    /// Enum.IsDefined reports as undefined and ToString() prints as "0".
    /// </summary>
    public enum PpAdvanceMode
    {
        ppAdvanceOnClick = 1,
        ppAdvanceOnTime = 2,
        /// <summary>
        /// The Mixed member is -2 here, as it is in every other enum in this namespace that has a
        /// Mixed member.
        /// </summary>
        ppAdvanceModeMixed = -2,
    }

    public enum PpAfterEffect
    {
        ppAfterEffectNothing = 0,
        ppAfterEffectHide = 1,
        ppAfterEffectDim = 2,
        ppAfterEffectHideOnClick = 3,
        ppAfterEffectMixed = -2,
    }

    /// <summary>
    /// ppAlertsNone is 1, not 0, so a zero-initialised PpAlertLevel is neither None nor All.
    /// </summary>
    public enum PpAlertLevel
    {
        ppAlertsNone = 1,
        ppAlertsAll = 2,
    }

    public enum PpArrangeStyle
    {
        ppArrangeTiled = 1,
        ppArrangeCascade = 2,
    }

    /// <summary>
    /// ppAutoSizeNone is 0, so a default PpAutoSize reads as None.
    /// </summary>
    public enum PpAutoSize
    {
        ppAutoSizeNone = 0,
        ppAutoSizeShapeToFitText = 1,
        ppAutoSizeMixed = -2,
    }

    public enum PpBaselineAlignment
    {
        ppBaselineAlignBaseline = 1,
        ppBaselineAlignTop = 2,
        ppBaselineAlignCenter = 3,
        ppBaselineAlignFarEast50 = 4,
        ppBaselineAlignMixed = -2,
    }

    /// <summary>
    /// Neither zero nor a Mixed member is defined, so any value outside 1 to 6 is unnamed.
    /// </summary>
    public enum PpBorderType
    {
        ppBorderTop = 1,
        ppBorderLeft = 2,
        ppBorderBottom = 3,
        ppBorderRight = 4,
        ppBorderDiagonalDown = 5,
        ppBorderDiagonalUp = 6,
    }

    public enum PpBulletType
    {
        ppBulletNone = 0,
        ppBulletUnnumbered = 1,
        ppBulletNumbered = 2,
        ppBulletPicture = 3,
        ppBulletMixed = -2,
    }

    public enum PpChangeCase
    {
        ppCaseSentence = 1,
        ppCaseLower = 2,
        ppCaseUpper = 3,
        ppCaseTitle = 4,
        ppCaseToggle = 5,
    }

    public enum PpChartUnitEffect
    {
        ppAnimateBySeries = 1,
        ppAnimateByCategory = 2,
        ppAnimateBySeriesElements = 3,
        ppAnimateByCategoryElements = 4,
        ppAnimateChartAllAtOnce = 5,
        ppAnimateChartMixed = -2,
    }

    public enum PpDirection
    {
        ppDirectionLeftToRight = 1,
        ppDirectionRightToLeft = 2,
        ppDirectionMixed = -2,
    }

    /// <summary>
    /// Values are sparse: for example they jump from 258 to 513, and from 3357 to 3585. A range
    /// test such as value between 0 and 3861 does not prove the value is named; Enum.IsDefined or
    /// Enum.GetValues is needed. The enum has no [Flags] attribute, so members are not meant to be
    /// combined, and ToString() of an unnamed value prints the number.
    /// </summary>
    public enum PpEntryEffect
    {
        /// <summary>
        /// ppEffectNone is 0, so default(PpEntryEffect) is None.
        /// </summary>
        ppEffectNone = 0,
        ppEffectCut = 257,
        ppEffectCutThroughBlack = 258,
        ppEffectRandom = 513,
        ppEffectBlindsHorizontal = 769,
        ppEffectBlindsVertical = 770,
        ppEffectCheckerboardAcross = 1025,
        ppEffectCheckerboardDown = 1026,
        ppEffectCoverLeft = 1281,
        ppEffectCoverUp = 1282,
        ppEffectCoverRight = 1283,
        ppEffectCoverDown = 1284,
        ppEffectCoverLeftUp = 1285,
        ppEffectCoverRightUp = 1286,
        ppEffectCoverLeftDown = 1287,
        ppEffectCoverRightDown = 1288,
        ppEffectDissolve = 1537,
        ppEffectFade = 1793,
        ppEffectUncoverLeft = 2049,
        ppEffectUncoverUp = 2050,
        ppEffectUncoverRight = 2051,
        ppEffectUncoverDown = 2052,
        ppEffectUncoverLeftUp = 2053,
        ppEffectUncoverRightUp = 2054,
        ppEffectUncoverLeftDown = 2055,
        ppEffectUncoverRightDown = 2056,
        ppEffectRandomBarsHorizontal = 2305,
        ppEffectRandomBarsVertical = 2306,
        ppEffectStripsUpLeft = 2561,
        ppEffectStripsUpRight = 2562,
        ppEffectStripsDownLeft = 2563,
        ppEffectStripsDownRight = 2564,
        ppEffectStripsLeftUp = 2565,
        ppEffectStripsRightUp = 2566,
        ppEffectStripsLeftDown = 2567,
        ppEffectStripsRightDown = 2568,
        ppEffectWipeLeft = 2817,
        ppEffectWipeUp = 2818,
        ppEffectWipeRight = 2819,
        ppEffectWipeDown = 2820,
        ppEffectBoxOut = 3073,
        ppEffectBoxIn = 3074,
        ppEffectFlyFromLeft = 3329,
        ppEffectFlyFromTop = 3330,
        ppEffectFlyFromRight = 3331,
        ppEffectFlyFromBottom = 3332,
        ppEffectFlyFromTopLeft = 3333,
        ppEffectFlyFromTopRight = 3334,
        ppEffectFlyFromBottomLeft = 3335,
        ppEffectFlyFromBottomRight = 3336,
        ppEffectPeekFromLeft = 3337,
        ppEffectPeekFromDown = 3338,
        ppEffectPeekFromRight = 3339,
        ppEffectPeekFromUp = 3340,
        ppEffectCrawlFromLeft = 3341,
        ppEffectCrawlFromUp = 3342,
        ppEffectCrawlFromRight = 3343,
        ppEffectCrawlFromDown = 3344,
        ppEffectZoomIn = 3345,
        ppEffectZoomInSlightly = 3346,
        ppEffectZoomOut = 3347,
        ppEffectZoomOutSlightly = 3348,
        ppEffectZoomCenter = 3349,
        ppEffectZoomBottom = 3350,
        ppEffectStretchAcross = 3351,
        ppEffectStretchLeft = 3352,
        ppEffectStretchUp = 3353,
        ppEffectStretchRight = 3354,
        ppEffectStretchDown = 3355,
        ppEffectSwivel = 3356,
        ppEffectSpiral = 3357,
        ppEffectSplitHorizontalOut = 3585,
        ppEffectSplitHorizontalIn = 3586,
        ppEffectSplitVerticalOut = 3587,
        ppEffectSplitVerticalIn = 3588,
        ppEffectFlashOnceFast = 3841,
        ppEffectFlashOnceMedium = 3842,
        ppEffectFlashOnceSlow = 3843,
        ppEffectAppear = 3844,
        ppEffectCircleOut = 3845,
        ppEffectDiamondOut = 3846,
        ppEffectCombHorizontal = 3847,
        ppEffectCombVertical = 3848,
        ppEffectFadeSmoothly = 3849,
        ppEffectNewsflash = 3850,
        ppEffectPlusOut = 3851,
        ppEffectPushDown = 3852,
        ppEffectPushLeft = 3853,
        ppEffectPushRight = 3854,
        ppEffectPushUp = 3855,
        ppEffectWedge = 3856,
        ppEffectWheel1Spoke = 3857,
        ppEffectWheel2Spokes = 3858,
        ppEffectWheel3Spokes = 3859,
        ppEffectWheel4Spokes = 3860,
        ppEffectWheel8Spokes = 3861,
        ppEffectMixed = -2,
    }

    public enum PpExportMode
    {
        ppRelativeToSlide = 1,
        ppClipRelativeToSlide = 2,
        ppScaleToFit = 3,
        ppScaleXY = 4,
    }

    public enum PpFarEastLineBreakLevel
    {
        ppFarEastLineBreakLevelNormal = 1,
        ppFarEastLineBreakLevelStrict = 2,
        ppFarEastLineBreakLevelCustom = 3,
    }

    public enum PpFileDialogType
    {
        ppFileDialogOpen = 1,
        ppFileDialogSave = 2,
    }

    public enum PpFollowColors
    {
        ppFollowColorsNone = 0,
        ppFollowColorsScheme = 1,
        ppFollowColorsTextAndBackground = 2,
        ppFollowColorsMixed = -2,
    }

    public enum PpFrameColors
    {
        ppFrameColorsBrowserColors = 1,
        ppFrameColorsPresentationSchemeTextColor = 2,
        ppFrameColorsPresentationSchemeAccentColor = 3,
        ppFrameColorsWhiteTextOnBlack = 4,
        ppFrameColorsBlackTextOnWhite = 5,
    }

    /// <summary>
    /// Starts at 1, so default(PpHTMLVersion) is the unnamed value 0 rather than ppHTMLv3.
    /// </summary>
    public enum PpHTMLVersion
    {
        ppHTMLv3 = 1,
        ppHTMLv4 = 2,
        ppHTMLDual = 3,
        ppHTMLAutodetect = 4,
    }

    public enum PpIndentControl
    {
        ppIndentReplaceAttr = 1,
        ppIndentKeepAttr = 2,
        ppIndentControlMixed = -2,
    }

    public enum PpMediaType
    {
        ppMediaTypeOther = 1,
        ppMediaTypeSound = 2,
        ppMediaTypeMovie = 3,
        ppMediaTypeMixed = -2,
    }

    public enum PpMouseActivation
    {
        ppMouseClick = 1,
        ppMouseOver = 2,
    }

    public enum PpParagraphAlignment
    {
        ppAlignLeft = 1,
        ppAlignCenter = 2,
        ppAlignRight = 3,
        ppAlignJustify = 4,
        ppAlignDistribute = 5,
        ppAlignThaiDistribute = 6,
        ppAlignJustifyLow = 7,
        ppAlignmentMixed = -2,
    }

    /// <summary>
    /// Values run without gaps from 0 to 11, so a range check from ppPasteDefault to ppPasteShape
    /// matches exactly the named members, and the default value is ppPasteDefault.
    /// </summary>
    public enum PpPasteDataType
    {
        ppPasteDefault = 0,
        ppPasteBitmap = 1,
        ppPasteEnhancedMetafile = 2,
        ppPasteMetafilePicture = 3,
        ppPasteGIF = 4,
        ppPasteJPG = 5,
        ppPastePNG = 6,
        ppPasteText = 7,
        ppPasteHTML = 8,
        ppPasteRTF = 9,
        ppPasteOLEObject = 10,
        ppPasteShape = 11,
    }

    public enum PpPlaceholderType
    {
        ppPlaceholderTitle = 1,
        ppPlaceholderBody = 2,
        ppPlaceholderCenterTitle = 3,
        ppPlaceholderSubtitle = 4,
        ppPlaceholderVerticalTitle = 5,
        ppPlaceholderVerticalBody = 6,
        ppPlaceholderObject = 7,
        ppPlaceholderChart = 8,
        ppPlaceholderBitmap = 9,
        ppPlaceholderMediaClip = 10,
        ppPlaceholderOrgChart = 11,
        ppPlaceholderTable = 12,
        ppPlaceholderSlideNumber = 13,
        ppPlaceholderHeader = 14,
        ppPlaceholderFooter = 15,
        ppPlaceholderDate = 16,
        ppPlaceholderMixed = -2,
        /// <summary>
        /// ppPlaceholderText shares the value 2 with ppPlaceholderBody, so both cannot appear as
        /// case labels in one switch, because the compiler rejects duplicate case values.
        /// ToString() on 2 returns one of the two names, and the language does not promise which,
        /// so code must not rely on the returned name. Enum.GetValues lists the value 2 once for
        /// each name.
        /// </summary>
        ppPlaceholderText = 2, // the body placeholder, which holds text
    }

    public enum PpPrintColorType
    {
        ppPrintColor = 1,
        ppPrintBlackAndWhite = 2,
        ppPrintPureBlackAndWhite = 3,
    }

    public enum PpPrintHandoutOrder
    {
        ppPrintHandoutVerticalFirst = 1,
        ppPrintHandoutHorizontalFirst = 2,
    }

    /// <summary>
    /// Numeric order does not follow slides per page: FourSlideHandouts is 8 and NineSlideHandouts
    /// 9, after BuildSlides at 7. So comparisons such as value greater than
    /// ppPrintOutputSixSlideHandouts do not mean more slides per page.
    /// </summary>
    public enum PpPrintOutputType
    {
        ppPrintOutputSlides = 1,
        ppPrintOutputTwoSlideHandouts = 2,
        ppPrintOutputThreeSlideHandouts = 3,
        ppPrintOutputSixSlideHandouts = 4,
        ppPrintOutputNotesPages = 5,
        ppPrintOutputOutline = 6,
        ppPrintOutputBuildSlides = 7,
        ppPrintOutputFourSlideHandouts = 8,
        ppPrintOutputNineSlideHandouts = 9,
        ppPrintOutputOneSlideHandouts = 10,
    }

    public enum PpPrintRangeType
    {
        ppPrintAll = 1,
        ppPrintSelection = 2,
        ppPrintCurrent = 3,
        ppPrintSlideRange = 4,
        ppPrintNamedSlideShow = 5,
    }

    public enum PpPublishSourceType
    {
        ppPublishAll = 1,
        ppPublishSlideRange = 2,
        ppPublishNamedSlideShow = 3,
    }

    public enum PpRevisionInfo
    {
        ppRevisionInfoNone = 0,
        ppRevisionInfoBaseline = 1,
        ppRevisionInfoMerged = 2,
    }

    /// <summary>
    /// ppSelectionNone is 0, so a default PpSelectionType means no selection.
    /// </summary>
    public enum PpSelectionType
    {
        ppSelectionNone = 0,
        ppSelectionSlides = 1,
        ppSelectionShapes = 2,
        ppSelectionText = 3,
    }

    /// <summary>
    /// ppShapeFormatGIF is 0, so an unset PpShapeFormat field silently means GIF rather than
    /// raising an error.
    /// </summary>
    public enum PpShapeFormat
    {
        ppShapeFormatGIF = 0,
        ppShapeFormatJPG = 1,
        ppShapeFormatPNG = 2,
        ppShapeFormatBMP = 3,
        ppShapeFormatWMF = 4,
        ppShapeFormatEMF = 5,
    }

    public enum PpSlideShowAdvanceMode
    {
        ppSlideShowManualAdvance = 1,
        ppSlideShowUseSlideTimings = 2,
        ppSlideShowRehearseNewTimings = 3,
    }

    public enum PpSlideShowPointerType
    {
        ppSlideShowPointerNone = 0,
        ppSlideShowPointerArrow = 1,
        ppSlideShowPointerPen = 2,
        ppSlideShowPointerAlwaysHidden = 3,
        ppSlideShowPointerAutoArrow = 4,
        ppSlideShowPointerEraser = 5,
    }

    public enum PpSlideShowRangeType
    {
        ppShowAll = 1,
        ppShowSlideRange = 2,
        ppShowNamedSlideShow = 3,
    }

    public enum PpSlideShowState
    {
        ppSlideShowRunning = 1,
        ppSlideShowPaused = 2,
        ppSlideShowBlackScreen = 3,
        ppSlideShowWhiteScreen = 4,
        ppSlideShowDone = 5,
    }

    public enum PpSlideShowType
    {
        ppShowTypeSpeaker = 1,
        ppShowTypeWindow = 2,
        ppShowTypeKiosk = 3,
    }

    /// <summary>
    /// Values run from 1 to 14 with no gaps, but ppSlideSizeCustom sits at 7 in the middle, so
    /// sizes above it are not custom sizes.
    /// </summary>
    public enum PpSlideSizeType
    {
        ppSlideSizeOnScreen = 1,
        ppSlideSizeLetterPaper = 2,
        ppSlideSizeA4Paper = 3,
        ppSlideSize35MM = 4,
        ppSlideSizeOverhead = 5,
        ppSlideSizeBanner = 6,
        ppSlideSizeCustom = 7,
        ppSlideSizeLedgerPaper = 8,
        ppSlideSizeA3Paper = 9,
        ppSlideSizeB4ISOPaper = 10,
        ppSlideSizeB5ISOPaper = 11,
        ppSlideSizeB4JISPaper = 12,
        ppSlideSizeB5JISPaper = 13,
        ppSlideSizeHagakiCard = 14,
    }

    /// <summary>
    /// ppSoundNone is 0, so a default PpSoundEffectType reads as None.
    /// </summary>
    public enum PpSoundEffectType
    {
        ppSoundNone = 0,
        ppSoundStopPrevious = 1,
        ppSoundFile = 2,
        ppSoundEffectsMixed = -2,
    }

    public enum PpSoundFormatType
    {
        ppSoundFormatNone = 0,
        ppSoundFormatWAV = 1,
        ppSoundFormatMIDI = 2,
        ppSoundFormatCDAudio = 3,
        ppSoundFormatMixed = -2,
    }

    public enum PpTabStopType
    {
        ppTabStopLeft = 1,
        ppTabStopCenter = 2,
        ppTabStopRight = 3,
        ppTabStopDecimal = 4,
        ppTabStopMixed = -2,
    }

    /// <summary>
    /// ppAnimateByAllLevels is 16, not 6, so values 6 to 15 are unnamed, and a test such as value
    /// greater than ppAnimateByFifthLevel matches only ppAnimateByAllLevels among the named
    /// members.
    /// </summary>
    public enum PpTextLevelEffect
    {
        ppAnimateLevelNone = 0,
        ppAnimateByFirstLevel = 1,
        ppAnimateBySecondLevel = 2,
        ppAnimateByThirdLevel = 3,
        ppAnimateByFourthLevel = 4,
        ppAnimateByFifthLevel = 5,
        ppAnimateByAllLevels = 16,
        ppAnimateLevelMixed = -2,
    }

    public enum PpTextStyleType
    {
        ppDefaultStyle = 1,
        ppTitleStyle = 2,
        ppBodyStyle = 3,
    }

    public enum PpTextUnitEffect
    {
        /// <summary>
        /// ppAnimateByParagraph is 0, so an unset PpTextUnitEffect means by paragraph, not "none".
        /// </summary>
        ppAnimateByParagraph = 0,
        ppAnimateByWord = 1,
        ppAnimateByCharacter = 2,
        ppAnimateUnitMixed = -2,
    }

    public enum PpTransitionSpeed
    {
        ppTransitionSpeedSlow = 1,
        ppTransitionSpeedMedium = 2,
        ppTransitionSpeedFast = 3,
        ppTransitionSpeedMixed = -2,
    }

    public enum PpUpdateOption
    {
        ppUpdateOptionManual = 1,
        ppUpdateOptionAutomatic = 2,
        ppUpdateOptionMixed = -2,
    }

    /// <summary>
    /// Only 1 to 3 are named, so default(PpWindowState) is the unnamed 0, and a cast from an int
    /// outside that range compiles and runs without error.
    /// </summary>
    public enum PpWindowState
    {
        ppWindowNormal = 1,
        ppWindowMinimized = 2,
        ppWindowMaximized = 3,
    }
}
