/*
 * Text animation effects numbered 0 through 6 without gaps; wdAnimationNone is 0 and therefore the
 * default value of the type.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdAnimation
    {
        wdAnimationNone = 0,
        wdAnimationLasVegasLights = 1,
        wdAnimationBlinkingBackground = 2,
        wdAnimationSparkleText = 3,
        wdAnimationMarchingBlackAnts = 4,
        wdAnimationMarchingRedAnts = 5,
        wdAnimationShimmer = 6
    }
}
