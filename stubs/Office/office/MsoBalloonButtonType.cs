// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public enum MsoBalloonButtonType
    {
        msoBalloonButtonNull = 0,
        msoBalloonButtonYesToAll = -15,
        msoBalloonButtonOptions = -14,
        msoBalloonButtonTips = -13,
        msoBalloonButtonClose = -12,
        msoBalloonButtonSnooze = -11,
        msoBalloonButtonSearch = -10,
        msoBalloonButtonIgnore = -9,
        msoBalloonButtonAbort = -8,
        msoBalloonButtonRetry = -7,
        msoBalloonButtonNext = -6,
        msoBalloonButtonBack = -5,
        msoBalloonButtonNo = -4,
        msoBalloonButtonYes = -3,
        msoBalloonButtonCancel = -2,
        msoBalloonButtonOK = -1,
    }
}
