/*
 * Declares a two-value enum whose members are OK and CANCEL.
 */
namespace PRA
{
    public enum MyDialogResult
    {
        OK,
        CANCEL
    }
}
