/*
 * Shows an input box when created and sets the title to the text it returns. Because the method is
 * async void, any exception is caught and logged rather than left unobserved.
 */
using System;

using Android.App;
using Android.OS;

namespace PRA
{
    [Activity]
    public class MainActivity : Activity
    {
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                Title = (await InputBox.Show(this)).strInput;
            }catch(Exception ex)
            {
                Log.WriteExceptionLog(ex);
            }
        }
    }
}
