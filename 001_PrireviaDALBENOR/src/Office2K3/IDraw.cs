namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// Drawing operations for an element placed in an Office document.
    /// </summary>
    public interface IDraw
    {
        /// <summary>
        /// Render draws the element the first time; Refresh redraws it, and format says whether
        /// formatting is redrawn as well.
        /// </summary>
        void Render();

        void Refresh(bool format);

        void Clear();

        /// <summary>
        /// Clear empties the element's content, while Remove takes the element out of the document.
        /// </summary>
        void Remove();
    }
}
