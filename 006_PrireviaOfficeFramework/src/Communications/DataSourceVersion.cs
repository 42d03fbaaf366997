/*
 * Numbers data source versions 1 to 3, with None as 0.
 */
namespace Prirevia.Office.Framework.Communications
{
    public enum DataSourceVersion
    {
        None = 0,
        vBering = 1,
        vBlaring = 2,
        vBlackSea = 3,
    }
}
