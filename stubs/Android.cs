// Stand-in for Mono.Android: the members PRA calls, with the console as the screen.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace Android
{
    public static class Resource { public static class Drawable { public const int IcDialogInfo = 17301659; } }
}

namespace Android.Runtime { }
namespace Android.Text.Method { }

namespace Android.OS
{
    public class Bundle { }
    public class PersistableBundle { }
}

namespace Android.Text
{
    public enum InputTypes { ClassNumber }
}

namespace Android.Views
{
    public enum GravityFlags { Center }
}

namespace Android.Content
{
    public class Context
    {
        /// <summary>
        /// Creates the activity and runs its start-up synchronously on the caller's thread, unlike
        /// Android, which launches activities asynchronously.
        /// </summary>
        public void StartActivity(Intent intent) { ((Activity)Activator.CreateInstance(intent.Type)).Start(); }
    }

    public class Intent
    {
        internal Type Type;
        public Intent(Context context, Type type) { Type = type; }
    }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Theme, Label;
        public bool MainLauncher, NoHistory;
    }

    public static class Application
    {
        public static Context Context { get; } = new Context();

        static void Main()
        {
            Type launcher = typeof(Application).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Context.StartActivity(new Intent(Context, launcher));
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public class Activity : Context
    {
        /// <summary>
        /// Writes the title to the console, where Android's Activity shows it as the window title
        /// instead.
        /// </summary>
        public string Title { set { Console.WriteLine(value); } }

        public virtual void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState) { }
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        public void Finish() { }
        internal void Start() { OnCreate(null); OnResume(); }
    }

    public class AlertDialog
    {
        public class Builder
        {
            string title;
            EditText view;
            EventHandler positive, negative;

            public Builder(Context context) { }
            public void SetTitle(string title) { this.title = title; }
            public void SetCancelable(bool cancelable) { }
            public void SetIcon(int iconId) { }
            public void SetView(EditText view) { this.view = view; }
            public void SetPositiveButton(string text, EventHandler handler) { positive = handler; }
            public void SetNegativeButton(string text, EventHandler handler) { negative = handler; }

            /// <summary>
            /// Unlike Android, whose Show displays the dialog and returns at once, this blocks on
            /// one console line. A line fires the positive handler, and end of input fires the
            /// negative one.
            /// </summary>
            public void Show()
            {
                Console.Write($"{title} ({(view.Text != "" ? view.Text : view.Hint)}): ");
                string line = Console.ReadLine();
                view.Text = line ?? view.Text;
                (line != null ? positive : negative)(this, EventArgs.Empty);
            }
        }
    }
}

namespace Android.Widget
{
    public class EditText
    {
        public EditText(Context context) { }
        public GravityFlags Gravity;
        public InputTypes InputType;
        public string Text = "", Hint;
        public void SetRawInputType(InputTypes type) { InputType = type; }
        public void SetMaxLines(int lines) { }
        public void SetSelection(int index) { }
    }
}
