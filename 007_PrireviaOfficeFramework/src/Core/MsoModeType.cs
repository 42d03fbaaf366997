namespace Prirevia.Office.Framework.Core
{
    public enum MsoModeType
    {
        /// <summary>
        /// default(MsoModeType) is msoModeModal, because its value is 0.
        /// </summary>
        msoModeModal = 0,
        msoModeAutoDown = 1,
        msoModeModeless = 2
    }
}
