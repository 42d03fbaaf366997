using System;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// A block (div or span) of rich text that groups other items under its styles.
    /// </summary>
    [Serializable]
    public abstract class RTDiv : RTItem
    {
        public abstract RTItem[] Contents { get; }
        public abstract string[] Styles { get; }
    }
}
