/*
 * Parameterless OnUpdate handler: subscribers receive nothing and return nothing.
 */
namespace Prirevia.Office.Framework.Core
{
    public delegate void _CommandBarsEvents_OnUpdateEventHandler();
}
