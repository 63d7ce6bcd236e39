/*
 * Shows an Android text-input dialog that an async caller can await. The OK and Cancel handlers
 * write into the shared static Result and signal an AutoResetEvent, and a thread-pool task blocks
 * on that event until a button is pressed.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;

namespace PRA
{

    public class InputBox
    {
        /// <summary>
        /// Single instance shared by all calls; every Show returns this same object.
        /// </summary>
        public static Result res = new Result();

        public async static Task<Result> Show(Context context, string strInitialValue = "", string strTitle = "Prozente eingeben",
            InputTypes inputType = InputTypes.ClassNumber, string strHint = "bitte hier eingeben...")
        {
            EditText inputBox = new EditText(context)
            {
                Gravity = GravityFlags.Center,
                InputType = inputType
            };

            inputBox.SetRawInputType(inputType);

            inputBox.SetMaxLines(1);
            // With no initial value the hint shows; otherwise the caret goes after the prefilled
            // text.
            if (strInitialValue != string.Empty)
            {
                inputBox.Text = strInitialValue;
                inputBox.SetSelection(inputBox.Text.Length);
            }
            else
            {
                inputBox.Hint = strHint;
            }

            //Build dialog box
            AlertDialog.Builder alert = new AlertDialog.Builder(context);

            alert.SetTitle(strTitle);
            // The dialog closes only through a button, and each button sets the wait handle.
            alert.SetCancelable(false);
            alert.SetIcon(Android.Resource.Drawable.IcDialogInfo);
            alert.SetView(inputBox);

            //EventWaitHandle to sleep caller until dialog is finished
            EventWaitHandle waitHandle = new AutoResetEvent(false);
            alert.SetPositiveButton("OK", (senderAlert, args) =>
            {
                res.yesNoDialogResult = MyDialogResult.OK;
                res.strInput = inputBox.Text;
                waitHandle.Set();
            });
            alert.SetNegativeButton("Abbrechen", (senderAlert, args) =>
            {
                res.yesNoDialogResult = MyDialogResult.CANCEL;
                // Cancel reports the initial value, not the typed text.
                res.strInput = strInitialValue;
                waitHandle.Set();
            });
            //show dialog
            alert.Show();

            // Waiting on a pool thread leaves the UI thread free to run the button handlers.
            await Task.Run(() => waitHandle.WaitOne());

            return res;
        }
    }
}
