namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Defines the <see cref="OpenEventHandler" />.
    /// </summary>
    public delegate void OpenEventHandler();
}
