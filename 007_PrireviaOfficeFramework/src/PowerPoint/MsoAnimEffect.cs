namespace Prirevia.Office.Framework.PowerPoint
{
    using System;

    /// <summary>
    /// Specifies the animation effect
    /// </summary>
    public enum MsoAnimEffect
    {

        /// <summary>
        /// Any custom animation
        /// </summary>
        msoAnimEffectCustom = 0,

        /// <summary>
        /// Appear
        /// </summary>
        msoAnimEffectAppear = 1,

        /// <summary>
        /// Fly
        /// </summary>
        msoAnimEffectFly = 2,

        /// <summary>
        /// Blinds
        /// </summary>
        msoAnimEffectBlinds = 3,

        /// <summary>
        /// Box
        /// </summary>
        msoAnimEffectBox = 4,

        /// <summary>
        /// Checkerboard
        /// </summary>
        msoAnimEffectCheckerboard = 5,

        /// <summary>
        /// Circle
        /// </summary>
        msoAnimEffectCircle = 6,

        /// <summary>
        /// Crawl
        /// </summary>
        msoAnimEffectCrawl = 7,

        /// <summary>
        /// Diamond
        /// </summary>
        msoAnimEffectDiamond = 8,

        /// <summary>
        /// Dissolve
        /// </summary>
        msoAnimEffectDissolve = 9,

        /// <summary>
        /// Fade
        /// </summary>
        msoAnimEffectFade = 10,

        /// <summary>
        /// Flash Once
        /// </summary>
        msoAnimEffectFlashOnce = 11,

        /// <summary>
        /// Peek
        /// </summary>
        msoAnimEffectPeek = 12,

        /// <summary>
        /// Plus
        /// </summary>
        msoAnimEffectPlus = 13,

        /// <summary>
        /// Random Bars
        /// </summary>
        msoAnimEffectRandomBars = 14,

        /// <summary>
        /// Spiral
        /// </summary>
        msoAnimEffectSpiral = 15,

        /// <summary>
        /// Split
        /// </summary>
        msoAnimEffectSplit = 16,

        /// <summary>
        /// Stretch
        /// </summary>
        msoAnimEffectStretch = 17,

        /// <summary>
        /// Strips
        /// </summary>
        msoAnimEffectStrips = 18,

        /// <summary>
        /// Swivel
        /// </summary>
        msoAnimEffectSwivel = 19,

        /// <summary>
        /// Wedge
        /// </summary>
        msoAnimEffectWedge = 20,

        /// <summary>
        /// Wheel
        /// </summary>
        msoAnimEffectWheel = 21,

        /// <summary>
        /// Wipe
        /// </summary>
        msoAnimEffectWipe = 22,

        /// <summary>
        /// Zoom
        /// </summary>
        msoAnimEffectZoom = 23,

        /// <summary>
        /// Random Effects
        /// </summary>
        msoAnimEffectRandomEffects = 24,

        /// <summary>
        /// Boomerang
        /// </summary>
        msoAnimEffectBoomerang = 25,

        /// <summary>
        /// Bounce
        /// </summary>
        msoAnimEffectBounce = 26,

        /// <summary>
        /// Color Reveal
        /// </summary>
        msoAnimEffectColorReveal = 27,

        /// <summary>
        /// Credits
        /// </summary>
        msoAnimEffectCredits = 28,

        /// <summary>
        /// Ease In
        /// </summary>
        msoAnimEffectEaseIn = 29,

        /// <summary>
        /// Float
        /// </summary>
        msoAnimEffectFloat = 30,

        /// <summary>
        /// Grow And Turn
        /// </summary>
        msoAnimEffectGrowAndTurn = 31,

        /// <summary>
        /// Light Speed
        /// </summary>
        msoAnimEffectLightSpeed = 32,

        /// <summary>
        /// Pinwheel
        /// </summary>
        msoAnimEffectPinwheel = 33,

        /// <summary>
        /// Rise Up
        /// </summary>
        msoAnimEffectRiseUp = 34,

        /// <summary>
        /// Swish
        /// </summary>
        msoAnimEffectSwish = 35,

        /// <summary>
        /// Thin Line
        /// </summary>
        msoAnimEffectThinLine = 36,

        /// <summary>
        /// Unfold
        /// </summary>
        msoAnimEffectUnfold = 37,

        /// <summary>
        /// Whip
        /// </summary>
        msoAnimEffectWhip = 38,

        /// <summary>
        /// Ascend
        /// </summary>
        msoAnimEffectAscend = 39,

        /// <summary>
        /// Center Revolve
        /// </summary>
        msoAnimEffectCenterRevolve = 40,

        /// <summary>
        /// Faded Swivel
        /// </summary>
        msoAnimEffectFadedSwivel = 41,

        /// <summary>
        /// Descend
        /// </summary>
        msoAnimEffectDescend = 42,

        /// <summary>
        /// Sling
        /// </summary>
        msoAnimEffectSling = 43,

        /// <summary>
        /// Spinner
        /// </summary>
        msoAnimEffectSpinner = 44,

        /// <summary>
        /// Stretchy
        /// </summary>
        msoAnimEffectStretchy = 45,

        /// <summary>
        /// Zip
        /// </summary>
        msoAnimEffectZip = 46,

        /// <summary>
        /// Arc Up
        /// </summary>
        msoAnimEffectArcUp = 47,

        /// <summary>
        /// Faded Zoom 
        /// </summary>
        msoAnimEffectFadedZoom = 48,

        /// <summary>
        /// Glide
        /// </summary>
        msoAnimEffectGlide = 49,

        /// <summary>
        /// Expand
        /// </summary>
        msoAnimEffectExpand = 50,

        /// <summary>
        /// Flip
        /// </summary>
        msoAnimEffectFlip = 51,

        /// <summary>
        /// Shimmer
        /// </summary>
        msoAnimEffectShimmer = 52,

        /// <summary>
        /// Fold
        /// </summary>
        msoAnimEffectFold = 53,

        /// <summary>
        /// Change Fill Color
        /// </summary>
        msoAnimEffectChangeFillColor = 54,

        /// <summary>
        /// Change Font
        /// </summary>
        msoAnimEffectChangeFont = 55,

        /// <summary>
        /// Change Font Color
        /// </summary>
        msoAnimEffectChangeFontColor = 56,

        /// <summary>
        /// Change Font Size
        /// </summary>
        msoAnimEffectChangeFontSize = 57,

        /// <summary>
        /// Change Font Style
        /// </summary>
        msoAnimEffectChangeFontStyle = 58,

        /// <summary>
        /// Grow/Shrink
        /// </summary>
        msoAnimEffectGrowShrink = 59,

        /// <summary>
        /// Change Line Color
        /// </summary>
        msoAnimEffectChangeLineColor = 60,

        /// <summary>
        /// Spin
        /// </summary>
        msoAnimEffectSpin = 61,

        /// <summary>
        /// Transparency
        /// </summary>
        msoAnimEffectTransparency = 62,

        /// <summary>
        /// Bold Flash
        /// </summary>
        msoAnimEffectBoldFlash = 63,

        /// <summary>
        /// Blast
        /// </summary>
        msoAnimEffectBlast = 64,

        /// <summary>
        /// Bold Reveal
        /// </summary>
        msoAnimEffectBoldReveal = 65,

        /// <summary>
        /// Brush On Color
        /// </summary>
        msoAnimEffectBrushOnColor = 66,

        /// <summary>
        /// Brush On Underline
        /// </summary>
        msoAnimEffectBrushOnUnderline = 67,

        /// <summary>
        /// Color Blend
        /// </summary>
        msoAnimEffectColorBlend = 68,

        /// <summary>
        /// Color Wave
        /// </summary>
        msoAnimEffectColorWave = 69,

        /// <summary>
        /// Complementary Color
        /// </summary>
        msoAnimEffectComplementaryColor = 70,

        /// <summary>
        /// Complementary Color II
        /// </summary>
        msoAnimEffectComplementaryColor2 = 71,

        /// <summary>
        /// Contrasting Color
        /// </summary>
        msoAnimEffectContrastingColor = 72,

        /// <summary>
        /// Darken
        /// </summary>
        msoAnimEffectDarken = 73,

        /// <summary>
        /// Desaturate
        /// </summary>
        msoAnimEffectDesaturate = 74,

        /// <summary>
        /// Flash Bulb
        /// </summary>
        msoAnimEffectFlashBulb = 75,

        /// <summary>
        /// Flicker
        /// </summary>
        msoAnimEffectFlicker = 76,

        /// <summary>
        /// Grow With Color
        /// </summary>
        msoAnimEffectGrowWithColor = 77,

        /// <summary>
        /// Lighten
        /// </summary>
        msoAnimEffectLighten = 78,

        /// <summary>
        /// Style Emphasis
        /// </summary>
        msoAnimEffectStyleEmphasis = 79,

        /// <summary>
        /// Teeter
        /// </summary>
        msoAnimEffectTeeter = 80,

        /// <summary>
        /// Vertical Grow
        /// </summary>
        msoAnimEffectVerticalGrow = 81,

        /// <summary>
        /// Wave
        /// </summary>
        msoAnimEffectWave = 82,

        /// <summary>
        /// Media Play
        /// </summary>
        msoAnimEffectMediaPlay = 83,

        /// <summary>
        /// Media Pause
        /// </summary>
        msoAnimEffectMediaPause = 84,

        /// <summary>
        /// Media Stop
        /// </summary>
        msoAnimEffectMediaStop = 85,

        /// <summary>
        /// Circle path
        /// </summary>
        msoAnimEffectPathCircle = 86,

        /// <summary>
        /// Right Triangle path
        /// </summary>
        msoAnimEffectPathRightTriangle = 87,

        /// <summary>
        /// Diamond path
        /// </summary>
        msoAnimEffectPathDiamond = 88,

        /// <summary>
        /// Hexagon path
        /// </summary>
        msoAnimEffectPathHexagon = 89,

        /// <summary>
        /// 5-Point Star path
        /// </summary>
        msoAnimEffectPath5PointStar = 90,

        /// <summary>
        /// Crescent Moon path
        /// </summary>
        msoAnimEffectPathCrescentMoon = 91,

        /// <summary>
        /// Square path
        /// </summary>
        msoAnimEffectPathSquare = 92,

        /// <summary>
        /// Trapezoid path
        /// </summary>
        msoAnimEffectPathTrapezoid = 93,

        /// <summary>
        /// Heart path
        /// </summary>
        msoAnimEffectPathHeart = 94,

        /// <summary>
        /// Octagon path
        /// </summary>
        msoAnimEffectPathOctagon = 95,

        /// <summary>
        /// 6-Point Star path
        /// </summary>
        msoAnimEffectPath6PointStar = 96,

        /// <summary>
        /// Football path
        /// </summary>
        msoAnimEffectPathFootball = 97,

        /// <summary>
        /// Equal Triangle path
        /// </summary>
        msoAnimEffectPathEqualTriangle = 98,

        /// <summary>
        /// Parallelogram path
        /// </summary>
        msoAnimEffectPathParallelogram = 99,

        /// <summary>
        /// Pentagon path
        /// </summary>
        msoAnimEffectPathPentagon = 100,

        /// <summary>
        /// 4-Point Star  path
        /// </summary>
        msoAnimEffectPath4PointStar = 101,

        /// <summary>
        /// 8-Point Star  path
        /// </summary>
        msoAnimEffectPath8PointStar = 102,

        /// <summary>
        /// Teardrop path
        /// </summary>
        msoAnimEffectPathTeardrop = 103,

        /// <summary>
        /// Pointy Star path
        /// </summary>
        msoAnimEffectPathPointyStar = 104,

        /// <summary>
        /// Curved Square path
        /// </summary>
        msoAnimEffectPathCurvedSquare = 105,

        /// <summary>
        /// Curved X path
        /// </summary>
        msoAnimEffectPathCurvedX = 106,

        /// <summary>
        /// Vertical Figure 8  path
        /// </summary>
        msoAnimEffectPathVerticalFigure8 = 107,

        /// <summary>
        /// Curvy Star path
        /// </summary>
        msoAnimEffectPathCurvyStar = 108,

        /// <summary>
        /// Loop de Loop path
        /// </summary>
        msoAnimEffectPathLoopdeLoop = 109,

        /// <summary>
        /// Buzzsaw path
        /// </summary>
        msoAnimEffectPathBuzzsaw = 110,

        /// <summary>
        /// Horizontal Figure 8  path
        /// </summary>
        msoAnimEffectPathHorizontalFigure8 = 111,

        /// <summary>
        /// Peanut path
        /// </summary>
        msoAnimEffectPathPeanut = 112,

        /// <summary>
        /// Figure 8 Four path
        /// </summary>
        msoAnimEffectPathFigure8Four = 113,

        /// <summary>
        /// Neutron path
        /// </summary>
        msoAnimEffectPathNeutron = 114,

        /// <summary>
        /// Swoosh path
        /// </summary>
        msoAnimEffectPathSwoosh = 115,

        /// <summary>
        /// Bean path
        /// </summary>
        msoAnimEffectPathBean = 116,

        /// <summary>
        /// Plus path
        /// </summary>
        msoAnimEffectPathPlus = 117,

        /// <summary>
        /// Inverted Triangle path
        /// </summary>
        msoAnimEffectPathInvertedTriangle = 118,

        /// <summary>
        /// Inverted Square path
        /// </summary>
        msoAnimEffectPathInvertedSquare = 119,

        /// <summary>
        /// Left path
        /// </summary>
        msoAnimEffectPathLeft = 120,

        /// <summary>
        /// Turn Right path
        /// </summary>
        msoAnimEffectPathTurnRight = 121,

        /// <summary>
        /// Arc Down path
        /// </summary>
        msoAnimEffectPathArcDown = 122,

        /// <summary>
        /// Zigzag path
        /// </summary>
        msoAnimEffectPathZigzag = 123,

        /// <summary>
        /// S Curve 2 path
        /// </summary>
        msoAnimEffectPathSCurve2 = 124,

        /// <summary>
        /// Sine Wave path
        /// </summary>
        msoAnimEffectPathSineWave = 125,

        /// <summary>
        /// Bounce Left path
        /// </summary>
        msoAnimEffectPathBounceLeft = 126,

        /// <summary>
        /// Down path
        /// </summary>
        msoAnimEffectPathDown = 127,

        /// <summary>
        /// Turn Up path
        /// </summary>
        msoAnimEffectPathTurnUp = 128,

        /// <summary>
        /// Arc Up path
        /// </summary>
        msoAnimEffectPathArcUp = 129,

        /// <summary>
        /// Heartbeat path
        /// </summary>
        msoAnimEffectPathHeartbeat = 130,

        /// <summary>
        /// Spiral Right path
        /// </summary>
        msoAnimEffectPathSpiralRight = 131,

        /// <summary>
        /// Wave path
        /// </summary>
        msoAnimEffectPathWave = 132,

        /// <summary>
        /// Curvy Left path
        /// </summary>
        msoAnimEffectPathCurvyLeft = 133,

        /// <summary>
        /// Diagonal Down Right path
        /// </summary>
        msoAnimEffectPathDiagonalDownRight = 134,

        /// <summary>
        /// Turn Down path
        /// </summary>
        msoAnimEffectPathTurnDown = 135,

        /// <summary>
        /// Arc Left path
        /// </summary>
        msoAnimEffectPathArcLeft = 136,

        /// <summary>
        /// Funnel path
        /// </summary>
        msoAnimEffectPathFunnel = 137,

        /// <summary>
        /// Spring path
        /// </summary>
        msoAnimEffectPathSpring = 138,

        /// <summary>
        /// Bounce Right path
        /// </summary>
        msoAnimEffectPathBounceRight = 139,

        /// <summary>
        /// Spiral Left path
        /// </summary>
        msoAnimEffectPathSpiralLeft = 140,

        /// <summary>
        /// Diagonal Up Right path
        /// </summary>
        msoAnimEffectPathDiagonalUpRight = 141,

        /// <summary>
        /// Turn Up Right path
        /// </summary>
        msoAnimEffectPathTurnUpRight = 142,

        /// <summary>
        /// Arc Right path
        /// </summary>
        msoAnimEffectPathArcRight = 143,

        /// <summary>
        /// S Curve 1  path
        /// </summary>
        msoAnimEffectPathSCurve1 = 144,

        /// <summary>
        /// Decaying Wave path
        /// </summary>
        msoAnimEffectPathDecayingWave = 145,

        /// <summary>
        /// Curvy Right path
        /// </summary>
        msoAnimEffectPathCurvyRight = 146,

        /// <summary>
        /// Stairs Down path
        /// </summary>
        msoAnimEffectPathStairsDown = 147,

        /// <summary>
        /// Up path
        /// </summary>
        msoAnimEffectPathUp = 148,

        /// <summary>
        /// Right path
        /// </summary>
        msoAnimEffectPathRight = 149,
    }
}
