using System;

namespace Prirevia.Office.Framework.DataSource
{
    /// <summary>
    /// An error whose message is meant for the user as it stands; it is shown in a plain box.
    /// </summary>
    public class COException : Exception
    {
        public COException() : base() { }

        public COException(string message) : base(message) { }

        public COException(string message, Exception innerException) : base(message, innerException) { }
    }
}
