/*
 * Enumerations for a message box's result, icon and button set; each starts at zero and later
 * members count up by one.
 */
using System.Windows.Forms;

namespace Q9000.Forms
{
    public enum DlgResult
    {
        Yes = 0,
        No,
        OK,
        Cancel,
        Retry,
        Abort,
        Ignore
    };

    public enum MsgBoxIcon
    {
        Information = 0,
        Exclamation,
        Question,
        Error,
        Warning
    };

    public enum MsgBoxBtns
    {
        OK = 0,
        OKCancel,
        YesNo,
        YesNoCancel,
        RetryCancel,
        AbortRetryCancel
    };

}
