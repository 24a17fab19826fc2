using System;
using Android.App;
using Android.Runtime;
using com.sellaTor.droid;
using com.sellaTor.droid.Activities;
using CommonModels.Enums;
using Core.DorvoRioApiLayer;
using WeldaRix.Common;
using WeldaRix.Droid.Activities;

namespace WeldaRix.Droid
{
    /// <summary>
    /// The app's start: hands the WeldaRix settings, the server's address and the company's
    /// screens to the shared app code before the splash screen opens.
    /// </summary>
    [Application]
    public class WeldaRixApplication : Application
    {
        public WeldaRixApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            var settings = WeldaRixSettings.Instance;
            settings.AppType = AppType.Android;
            DorvoRioApp.Instance.Settings = settings;
            DorvoRioApi.Instance.SetUrl(settings.DorvoRioApiUrl);

            var app = DorvoRioApp.Instance;
            app.ThanksOrderActivity = new WeldaRixThanksOrderTaxiActivity();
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
    }
}
