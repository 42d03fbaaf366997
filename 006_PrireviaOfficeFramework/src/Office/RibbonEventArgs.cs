using System;

namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Names a ribbon control by its id; an empty id stands for the whole ribbon.
    /// </summary>
    public class RibbonEventArgs : EventArgs
    {
        public RibbonEventArgs()
        {
            ID = string.Empty;
        }

        public RibbonEventArgs(string[] segments)
        {
            ID = RibbonStrings.BuildID(segments);
        }

        public string ID { get; private set; }
    }
}
