/*
 * Outcome of an input box: the button chosen and the entered text.
 */
namespace PRA
{
    public class Result
    {
        public MyDialogResult yesNoDialogResult;
        public string strInput;
    }
}
