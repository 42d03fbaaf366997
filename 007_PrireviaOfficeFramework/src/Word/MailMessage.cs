namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// The MailMessage interface.
    /// </summary>
    public interface MailMessage
    {
        /// <summary>
        /// Gets the Application property.
        /// </summary>
        Application Application { get; }

        /// <summary>
        /// The CheckName method.
        /// </summary>
        void CheckName();

        /// <summary>
        /// Gets the Creator property.
        /// </summary>
        int Creator { get; }

        /// <summary>
        /// The Delete method.
        /// </summary>
        void Delete();

        /// <summary>
        /// The DisplayMoveDialog method.
        /// </summary>
        void DisplayMoveDialog();

        /// <summary>
        /// The DisplayProperties method.
        /// </summary>
        void DisplayProperties();

        /// <summary>
        /// The DisplaySelectNamesDialog method.
        /// </summary>
        void DisplaySelectNamesDialog();

        /// <summary>
        /// The Equals method.
        /// </summary>
        /// <param name="x">The x<see cref="object"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        bool Equals(object x);

        /// <summary>
        /// The Forward method.
        /// </summary>
        void Forward();

        /// <summary>
        /// The GetHashCode method.
        /// </summary>
        /// <returns>The <see cref="int"/>.</returns>
        int GetHashCode();

        /// <summary>
        /// The GoToNext method.
        /// </summary>
        void GoToNext();

        /// <summary>
        /// The GoToPrevious method.
        /// </summary>
        void GoToPrevious();

        /// <summary>
        /// Gets the Parent property.
        /// </summary>
        object Parent { get; }

        /// <summary>
        /// The Reply method.
        /// </summary>
        void Reply();

        /// <summary>
        /// The ReplyAll method.
        /// </summary>
        void ReplyAll();

        /// <summary>
        /// The ToggleHeader method.
        /// </summary>
        void ToggleHeader();

        /// <summary>
        /// Gets the UnderlyingCOMObject property.
        /// </summary>
        object UnderlyingCOMObject { get; }
    }
}
