namespace Prirevia.Office.Framework.Word
{
    public enum WdFieldShading
    {
        /// <summary>
        /// Zero is Never, so the default value means no shading.
        /// </summary>
        wdFieldShadingNever = 0,
        wdFieldShadingAlways = 1,
        wdFieldShadingWhenSelected = 2
    }
}
