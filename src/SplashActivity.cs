/*
 * Shows a launcher splash screen and, each time it resumes, starts background work that waits
 * three seconds, opens MainActivity and finishes itself; each override logs exceptions through
 * Log.WriteExceptionLog instead of letting them escape.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;

namespace PRA
{
    [Activity(
        Theme = "@style/MyTheme.Splash",
        MainLauncher = true,
        NoHistory = true,
        Label = "@string/app_name")]
    public class SplashActivity : Activity
    {
        public override void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState) 
        {
            try
            {
                base.OnCreate(savedInstanceState, persistentState);
            }catch(Exception ex)
            {
                Log.WriteExceptionLog(ex);
            }
        }

        protected override void OnResume()
        {
            try
            {
                base.OnResume();
                // Runs SimulateStartup on a pool task so OnResume returns at once; every later
                // resume before Finish starts another such task.
                Task startupWork = new Task(() => { SimulateStartup(); });
                startupWork.Start();
            }catch(Exception ex)
            {
                Log.WriteExceptionLog(ex);
            }
        }

        /// <summary>
        /// Being async void, no caller can await it or see its exceptions, so its own catch is
        /// their only handler.
        /// </summary>
        async void SimulateStartup()
        {
            try
            {
                await Task.Delay(3000); // Simulate a bit of startup work.
                StartActivity(new Intent(Application.Context, typeof(MainActivity)));
                // Closes the splash once MainActivity has been requested.
                Finish();
            }catch(Exception ex)
            {
                Log.WriteExceptionLog(ex);
            }
        }
    }
}
