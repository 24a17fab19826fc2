// Stand-in for Android (Mono.Android), which can't run here: Android.App. The host (Host.cs) runs
// every lifecycle call, dialog button and RunOnUiThread action holding its one UI lock.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    public class Activity : Context
    {
        internal View ContentView;

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        internal void Create()
        {
            OnCreate(null);
        }

        internal void Resume()
        {
            OnResume();
        }

        internal void Pause()
        {
            OnPause();
        }

        public void SetContentView(int layoutResID)
        {
            ContentView = Host.Inflate(layoutResID);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return ContentView?.Find(id) as T;
        }

        public void RunOnUiThread(Action action)
        {
            lock (Host.UiLock)
                action();
        }
    }

    public class Application : Context
    {
        public Application()
        {
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer)
        {
        }

        private static Context _context;

        /// <summary>
        /// The launched application; before a launch, a plain one, as every app process has.
        /// </summary>
        public static Context Context
        {
            get { return _context ?? (_context = new Application()); }
            internal set { _context = value; }
        }

        public virtual void OnCreate()
        {
        }
    }

    public enum StartCommandResult
    {
        Sticky = 1
    }

    [Flags]
    public enum StartCommandFlags
    {
    }

    public abstract class Service : Context
    {
        public abstract IBinder OnBind(Intent intent);

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            return StartCommandResult.Sticky;
        }
    }

    public class Dialog : Java.Lang.Object
    {
        internal string Title;
        internal string Message;

        public void Show()
        {
            Host.ShowDialog(this);
        }

        public void Hide()
        {
            Host.HideDialog(this);
        }

        public void Dismiss()
        {
            Host.HideDialog(this);
        }
    }

    public class AlertDialog : Dialog
    {
        internal readonly Dictionary<bool, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons =
            new Dictionary<bool, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

        public class Builder
        {
            private readonly AlertDialog _dialog = new AlertDialog();

            public Builder(Context context)
            {
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.Buttons[true] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler);
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.Buttons[false] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler);
                return this;
            }

            public Builder SetMessage(string message)
            {
                _dialog.Message = message;
                return this;
            }

            public AlertDialog Show()
            {
                _dialog.Show();
                return _dialog;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var dialog = new ProgressDialog { Title = title, Message = message };
            dialog.Show();
            return dialog;
        }
    }
}
