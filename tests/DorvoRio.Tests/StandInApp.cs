using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using com.sellaTor.droid;
using com.sellaTor.droid.Activities;
using WeldaRix.Droid;
using Xunit;

namespace DorvoRio.Tests
{
    /// <summary>
    /// 001's DorvoRioApp in this process on the Android stand-in, wired by the app's start, with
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

        internal static void WaitUntil(Func<bool> condition, int seconds = 30)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed.TotalSeconds < seconds, "Timed out waiting");
                Thread.Sleep(50);
            }
        }
    }
}
