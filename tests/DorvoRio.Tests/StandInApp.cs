using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Runtime;
using com.sellaTor.droid;
using com.sellaTor.droid.Activities;
using WeldaRix.Droid;

namespace DorvoRio.Tests
{
    /// <summary>
    /// DorvoRioApp in this process on the Android stand-in, wired by the app's start, with
    /// its shared preferences in a folder of its own.
    /// </summary>
    internal static class StandInApp
    {
        static StandInApp()
        {
            Environment.SetEnvironmentVariable("ANDROID_APP_DATA", Path.Combine(Path.GetTempPath(), "dorvorio-tests-" + Guid.NewGuid()));
            new WeldaRixApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer).OnCreate();
        }

        /// <summary>
        /// Brings the app to the front on the order screen, automatic screen changes allowed.
        /// </summary>
        internal static DorvoRioApp OnOrderScreen()
        {
            DorvoRioApp.Instance.IsEnabledAuthoChangeLayout = true;
            Application.Context.StartActivity(new Intent(Application.Context, typeof(OrderActivity)).SetFlags(ActivityFlags.NewTask));
            return DorvoRioApp.Instance;
        }
    }
}
