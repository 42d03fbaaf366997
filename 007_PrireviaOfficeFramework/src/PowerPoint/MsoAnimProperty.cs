namespace Prirevia.Office.Framework.PowerPoint
{
    using System;

    /// <summary>
    /// Specifies the attribute of the shape or object to which the animation effect applies. Read/write.
    /// </summary>
    public enum MsoAnimProperty
    {

        /// <summary>
        /// None.
        /// </summary>
        msoAnimNone = 0,

        /// <summary>
        /// x.
        /// </summary>
        msoAnimX = 1,

        /// <summary>
        /// y.
        /// </summary>
        msoAnimY = 2,

        /// <summary>
        /// Width.
        /// </summary>
        msoAnimWidth = 3,

        /// <summary>
        /// Height.
        /// </summary>
        msoAnimHeight = 4,

        /// <summary>
        /// Opacity.
        /// </summary>
        msoAnimOpacity = 5,

        /// <summary>
        /// Rotation.
        /// </summary>
        msoAnimRotation = 6,

        /// <summary>
        /// Color.
        /// </summary>
        msoAnimColor = 7,

        /// <summary>
        /// Visibility.
        /// </summary>
        msoAnimVisibility = 8,

        /// <summary>
        /// Text Font Bold.
        /// </summary>
        msoAnimTextFontBold = 100,

        /// <summary>
        /// Text Font Color.
        /// </summary>
        msoAnimTextFontColor = 101,

        /// <summary>
        /// Text Font Emboss.
        /// </summary>
        msoAnimTextFontEmboss = 102,

        /// <summary>
        /// Text Font Italic.
        /// </summary>
        msoAnimTextFontItalic = 103,

        /// <summary>
        /// Text Font Name.
        /// </summary>
        msoAnimTextFontName = 104,

        /// <summary>
        /// Text Font Shadow.
        /// </summary>
        msoAnimTextFontShadow = 105,

        /// <summary>
        /// Text Font Size.
        /// </summary>
        msoAnimTextFontSize = 106,

        /// <summary>
        /// Text Font Subscript.
        /// </summary>
        msoAnimTextFontSubscript = 107,

        /// <summary>
        /// Text Font Superscript.
        /// </summary>
        msoAnimTextFontSuperscript = 108,

        /// <summary>
        /// Text Font Underline.
        /// </summary>
        msoAnimTextFontUnderline = 109,

        /// <summary>
        /// Text Font Strikethrough.
        /// </summary>
        msoAnimTextFontStrikeThrough = 110,

        /// <summary>
        /// Text Bullet Character.
        /// </summary>
        msoAnimTextBulletCharacter = 111,

        /// <summary>
        /// Text Bullet Font Name.
        /// </summary>
        msoAnimTextBulletFontName = 112,

        /// <summary>
        /// Text Bullet Number.
        /// </summary>
        msoAnimTextBulletNumber = 113,

        /// <summary>
        /// Text Bullet Color.
        /// </summary>
        msoAnimTextBulletColor = 114,

        /// <summary>
        /// Text Bullet Size.
        /// </summary>
        msoAnimTextBulletRelativeSize = 115,

        /// <summary>
        /// Text Bullet Style.
        /// </summary>
        msoAnimTextBulletStyle = 116,

        /// <summary>
        /// Text Bullet Type.
        /// </summary>
        msoAnimTextBulletType = 117,

        /// <summary>
        /// Shape Picture Contrast.
        /// </summary>
        msoAnimShapePictureContrast = 1000,

        /// <summary>
        /// Shape Picture Brightness.
        /// </summary>
        msoAnimShapePictureBrightness = 1001,

        /// <summary>
        /// Shape Picture Gamma.
        /// </summary>
        msoAnimShapePictureGamma = 1002,

        /// <summary>
        /// Shape Picture Grayscale.
        /// </summary>
        msoAnimShapePictureGrayscale = 1003,

        /// <summary>
        /// Shape Fill On.
        /// </summary>
        msoAnimShapeFillOn = 1004,

        /// <summary>
        /// Shape Fill Color.
        /// </summary>
        msoAnimShapeFillColor = 1005,

        /// <summary>
        /// Shape Fill Opacity.
        /// </summary>
        msoAnimShapeFillOpacity = 1006,

        /// <summary>
        /// Shape Fill Back Color.
        /// </summary>
        msoAnimShapeFillBackColor = 1007,

        /// <summary>
        /// Shape Line On.
        /// </summary>
        msoAnimShapeLineOn = 1008,

        /// <summary>
        /// Shape Line Color.
        /// </summary>
        msoAnimShapeLineColor = 1009,

        /// <summary>
        /// Shape Shadow On.
        /// </summary>
        msoAnimShapeShadowOn = 1010,

        /// <summary>
        /// Shape Shadow Type.
        /// </summary>
        msoAnimShapeShadowType = 1011,

        /// <summary>
        /// Shape Shadow Color.
        /// </summary>
        msoAnimShapeShadowColor = 1012,

        /// <summary>
        /// Shape Shadow Opacity.
        /// </summary>
        msoAnimShapeShadowOpacity = 1013,

        /// <summary>
        /// Shape Shadow Offset X.
        /// </summary>
        msoAnimShapeShadowOffsetX = 1014,

        /// <summary>
        /// Shape Shadow Offset Y.
        /// </summary>
        msoAnimShapeShadowOffsetY = 1015,
    }
}
