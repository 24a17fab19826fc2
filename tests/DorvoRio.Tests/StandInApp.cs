using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using com.sellaTor.droid;
using com.sellaTor.droid.Activities;
using WeldaRix.Common;
using Xunit;

namespace DorvoRio.Tests
{
    /// <summary>
    /// 001's DorvoRioApp in this process on the Android stand-in, with the settings and screens
    /// that the app's start would give it, and its shared preferences in a folder of its own.
    /// </summary>
    internal static class StandInApp
    {
        static StandInApp()
        {
            Environment.SetEnvironmentVariable("ANDROID_APP_DATA", Path.Combine(Path.GetTempPath(), "dorvorio-tests-" + Guid.NewGuid()));
            var app = DorvoRioApp.Instance;
            app.Settings = WeldaRixSettings.Instance;
            app.ThanksOrderActivity = new ThanksActivity();
            app.OrderActivity = new OrderActivity();
            app.DriverGoToClientActivity = new DriverGoToClientActivity();
            app.DriverOnPlaceActivity = new DriverOnPlaceActivity();
            app.ClientOnBoardActivity = new ClientOnBoardActivity();
            app.OrderFinishedActivity = new OrderFinishedActivity();
            app.OrderFinishedDetailsActivity = new OrderFinishedDetailsActivity();
            app.RegistrationActivity = new RegistrationActivity();
            app.OrdersHistoryActivity = new OrdersHistoryActivity();
            app.NoInternetConnectionActivity = new NoInternetConnectionActivity();
            app.AboutCompanyActivity = new AboutCompanyActivity();
            app.ManualOrderActivity = new ManualOrderActivity();
            app.AcceptUsingUserDataActivity = new AcceptUsingUserDataActivity();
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

        internal class ThanksActivity : ThanksOrderTaxiActivity
        {
            protected override Drawable CompanyLogoImage() { return null; }
            protected override string MessageAboutCompany() { return "company"; }
            protected override string MessageAboutSearchingOrder() { return "searching"; }
            protected override string MessageWhenUserCancelOrder() { return "cancel?"; }
        }
    }
}
