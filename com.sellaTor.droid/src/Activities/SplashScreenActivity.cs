using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using CommonModels.Enums;
using com.sellaTor.droid.Services;
using Core.Extensions;

namespace com.sellaTor.droid.Activities
{
    /// <summary>
    /// Being the launcher activity, this is the app's entry point; portrait is fixed for the splash
    /// layout.
    /// </summary>
    [Android.App.Activity(MainLauncher = true, NoHistory = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public abstract class SplashScreenActivity : ActivityWithDisabledSettings
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ActivitySplashScreen);

            _splashScreenLnrlMainContainer =
                FindViewById<LinearLayout>(Resource.Id.splashScreen_lnrlMainContainer);
            _splashScreenLnrlMainContainer.SetBackgroundColor(MainContrainerBackground());

            _imgCompanyLogo = FindViewById<ImageView>(Resource.Id.splashScreen_imgCompanyLogo);
            _imgCompanyLogo.SetImageResource(CompanyLogoImageId());
            SubscribeToEvents();
        }

        protected abstract int CompanyLogoImageId();
        protected abstract Color MainContrainerBackground();

        /// <summary>
        /// Reports the splash state so the base activity knows which screen is showing.
        /// </summary>
        protected override AppStatus GetCurrentStatus()
        {
            return AppStatus.SplashScreen;
        }

        private ImageView _imgCompanyLogo;
        private LinearLayout _splashScreenLnrlMainContainer;

        /// <summary>
        /// Runs as async void so OnCreate returns at once and the splash stays visible during the
        /// delay; exceptions here are not observed by any caller.
        /// </summary>
        private async void SubscribeToEvents()
        {
            await Task.Run(() =>
                 {
                     // Blocks a pool thread, not the UI thread, for the configured number of
                     // seconds.
                     Thread.Sleep(DorvoRioApp.Instance.Settings.SplashScreenDiplaySeconds.ToMilliSeconds());

                     // The state service starts only after the delay, so it never starts before
                     // the splash has been shown.
                     StartService(new Intent(this, typeof(ManageAppStateService)));

                     //----------Subscribe to System-wide broadcast event upon device connectivity changed------
                     var intentfilter = new IntentFilter();
                     intentfilter.AddAction("android.net.conn.CONNECTIVITY_CHANGE");
                     // Receivers are registered on this activity's context and never unregistered
                     // here.
                     RegisterReceiver(new NetworkChangeReceiver(), intentfilter);

                     var intentfilter1 = new IntentFilter();
                     intentfilter1.AddAction(SmsReceiver.INTENT_ACTION);
                     RegisterReceiver(new SmsReceiver(), intentfilter1);

                     return;
                 });
        }
    }


}
