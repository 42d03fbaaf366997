/*
 * Defines integer-backed option sets used by the interfaces in this namespace, covering mail
 * format, alert buttons, cancel and default choices, icons, alignment commands, animations,
 * language-ID kinds and arrowhead settings. A member without an explicit value takes the previous
 * value plus one, and the first member starts at zero. Reordering or inserting members therefore
 * changes the numbers of the members after them.
 */
namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Explicit values run from 1 to 3 and there is no zero member, so default(MailFormat) is 0 and
    /// matches no named value.
    /// </summary>
    public enum MailFormat
	{
		mfPlainText=1,
		mfHTML=2,
		mfRTF=3
	}
	public enum MsoAlertButtonType
	{
		msoAlertButtonOK,
		msoAlertButtonOKCancel,
		msoAlertButtonAbortRetryIgnore,
		msoAlertButtonYesNoCancel,
		msoAlertButtonYesNo,
		msoAlertButtonRetryCancel,
		msoAlertButtonYesAllNoCancel
	}
	public enum MsoAlertCancelType
	{
		msoAlertCancelFirst,
		msoAlertCancelSecond,
		msoAlertCancelThird,
		msoAlertCancelFourth,
		msoAlertCancelFifth,
		/// <summary>
		/// Default is set to -1, which lies outside the zero-based positions 0 to 4 held by the
		/// other members.
		/// </summary>
		msoAlertCancelDefault=-1
	}
	public enum MsoAlertDefaultType
	{
		msoAlertDefaultFirst,
		msoAlertDefaultSecond,
		msoAlertDefaultThird,
		msoAlertDefaultFourth,
		msoAlertDefaultFifth
	}
	public enum MsoAlertIconType
	{
		msoAlertIconNoIcon,
		msoAlertIconCritical,
		msoAlertIconQuery,
		msoAlertIconWarning,
		msoAlertIconInfo
	}
	public enum MsoAlignCmd
	{
		msoAlignLefts,
		msoAlignCenters,
		msoAlignRights,
		msoAlignTops,
		msoAlignMiddles,
		msoAlignBottoms
	}
	public enum MsoAnimationType
	{
		/// <summary>
		/// Values are explicit and sparse: 6 jumps to 11 and 32 jumps to 100. A new member needs
		/// its own number so that the others keep theirs.
		/// </summary>
		msoAnimationIdle=1,
		msoAnimationGreeting=2,
		msoAnimationGoodbye=3,
		msoAnimationBeginSpeaking=4,
		msoAnimationRestPose=5,
		msoAnimationCharacterSuccessMajor=6,
		msoAnimationGetAttentionMajor=11,
		msoAnimationGetAttentionMinor=12,
		msoAnimationSearching=13,
		msoAnimationPrinting=18,
		msoAnimationGestureRight=19,
		msoAnimationWritingNotingSomething=22,
		msoAnimationWorkingAtSomething=23,
		msoAnimationThinking=24,
		msoAnimationSendingMail=25,
		msoAnimationListensToComputer=26,
		msoAnimationDisappear=31,
		msoAnimationAppear=32,
		msoAnimationGetArtsy=100,
		msoAnimationGetTechy=101,
		msoAnimationGetWizardy=102,
		msoAnimationCheckingSomething=103,
		msoAnimationLookDown=104,
		msoAnimationLookDownLeft=105,
		msoAnimationLookDownRight=106,
		msoAnimationLookLeft=107,
		msoAnimationLookRight=108,
		msoAnimationLookUp=109,
		msoAnimationLookUpLeft=110,
		msoAnimationLookUpRight=111,
		msoAnimationSaving=112,
		msoAnimationGestureDown=113,
		msoAnimationGestureLeft=114,
		msoAnimationGestureUp=115,
		msoAnimationEmptyTrash=116
	}
	public enum MsoAppLanguageID
	{
		msoLanguageIDInstall=1,
		msoLanguageIDUI=2,
		msoLanguageIDHelp=3,
		msoLanguageIDExeMode=4,
		msoLanguageIDUIPrevious=5
	}
	public enum MsoArrowheadLength
	{
		msoArrowheadShort=1,
		msoArrowheadLengthMedium=2,
		msoArrowheadLong=3,
		/// <summary>
		/// The Mixed members share -2 across all three arrowhead enums, apart from the positive
		/// settings.
		/// </summary>
		msoArrowheadLengthMixed=-2
	}
	public enum MsoArrowheadStyle
	{
		msoArrowheadNone=1,
		/// <summary>
		/// Counting up from None=1 gives Triangle 2, Open 3, Stealth 4, Diamond 5 and Oval 6, while
		/// Mixed stays -2.
		/// </summary>
		msoArrowheadTriangle,
		msoArrowheadOpen,
		msoArrowheadStealth,
		msoArrowheadDiamond,
		msoArrowheadOval,
		msoArrowheadStyleMixed=-2
	}
	public enum MsoArrowheadWidth
	{
		msoArrowheadNarrow=1,
		msoArrowheadWidthMedium=2,
		msoArrowheadWide=3,
		msoArrowheadWidthMixed=-2
	}
}
