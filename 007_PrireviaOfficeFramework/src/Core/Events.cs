namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for Events interface
    /// </summary>
    public interface Events
    {
        object UnderlyingCOMObject { get; }
    }
}
