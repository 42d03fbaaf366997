namespace Prirevia.Office.Framework.Word
{
    public enum WdMailSystem
    {
        wdNoMailSystem = 0,
        wdMAPI = 1,
        wdPowerTalk = 2,
        /// <summary>
        /// 3 is MAPI (1) plus PowerTalk (2), though the enum has no Flags attribute.
        /// </summary>
        wdMAPIandPowerTalk = 3
    }
}
