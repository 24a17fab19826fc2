using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.StandIn;
using com.sellaTor.droid;
using com.sellaTor.droid.Activities;
using com.sellaTor.droid.Helpers;
using com.sellaTor.droid.Services;
using com.sellaTor.droid.SharedPref;
using CommonModels.Dto;
using CommonModels.Enums;
using Core.DorvoRioApiLayer;
using WeldaRix.Droid.Activities;
using Xunit;

namespace DorvoRio.Tests
{
    /// <summary>
    /// The shared app code on the Android stand-in. Each test leaves the app in the background.
    /// </summary>
    public class SharedAppCodeTests : IDisposable
    {
        public void Dispose()
        {
            Device.SetNetwork(true);
            Device.Home();
        }

        [Fact]
        public void EachStatusOpensItsScreenAndOnlyAChangeOpensOne()
        {
            var app = StandInApp.OnOrderScreen();
            var screens = new Dictionary<AppStatus, Type>
            {
                { AppStatus.HasOrder, typeof(WeldaRixThanksOrderTaxiActivity) },
                { AppStatus.ReadyToOrder, typeof(OrderActivity) },
                { AppStatus.DriverGoToClient, typeof(DriverGoToClientActivity) },
                { AppStatus.OnPlace, typeof(DriverOnPlaceActivity) },
                { AppStatus.OnBoard, typeof(ClientOnBoardActivity) },
                { AppStatus.OrderFinished, typeof(OrderFinishedActivity) },
                { AppStatus.Registration, typeof(RegistrationActivity) },
                { AppStatus.DisplayOrderHistory, typeof(OrdersHistoryActivity) },
                { AppStatus.NoInternetConnection, typeof(NoInternetConnectionActivity) },
                { AppStatus.DisplayAboutCompanyInfo, typeof(AboutCompanyActivity) },
                { AppStatus.ReadyToOrderManual, typeof(ManualOrderActivity) },
                { AppStatus.AgrementForm, typeof(AcceptUsingUserDataActivity) }
            };
            foreach (var screen in screens)
            {
                app.SetStatusAndDisplayNeededActivity(screen.Key, new Random().Next(1, int.MaxValue));
                Assert.IsType(screen.Value, Device.Front);
            }

            var front = Device.Front;
            foreach (var status in new[] { AppStatus.SendingOrderToDriver, AppStatus.OrderRejected, AppStatus.LookForDriver, AppStatus.SendingInvitationToDriver })
            {
                app.SetStatusAndDisplayNeededActivity(status);
                Assert.Equal(status, app.CurrentStatus);
            }

            app.CurrentStatus = AppStatus.OnBoard;
            app.SetStatusAndDisplayNeededActivity(AppStatus.OnBoard);
            Assert.Same(front, Device.Front);

            app.IsEnabledAuthoChangeLayout = false;
            app.SetStatusAndDisplayNeededActivityWithCheck(AppStatus.DriverGoToClient);
            Assert.Same(front, Device.Front);
            Assert.Equal(AppStatus.OnBoard, app.CurrentStatus);
        }

        [Fact]
        public void FinishedOrderScreenOpensOncePerOrder()
        {
            var app = StandInApp.OnOrderScreen();
            var orderId = new Random().Next(1, int.MaxValue);

            app.SetStatusAndDisplayNeededActivityWithCheck(AppStatus.OrderFinished, orderId);
            Assert.IsType<OrderFinishedActivity>(Device.Front);

            app.SetStatusAndDisplayNeededActivity(AppStatus.OnBoard);
            app.SetStatusAndDisplayNeededActivity(AppStatus.OrderFinished, orderId);
            Assert.IsType<OrderActivity>(Device.Front);
            Assert.Equal(AppStatus.ReadyToOrder, app.CurrentStatus);
        }

        [Fact]
        public void LostNetworkOpensTheNoInternetScreenOnlyInTheForeground()
        {
            var filter = new IntentFilter();
            filter.AddAction("android.net.conn.CONNECTIVITY_CHANGE");
            Application.Context.RegisterReceiver(new NetworkChangeReceiver(), filter);
            var app = StandInApp.OnOrderScreen();

            Device.Home();
            Device.SetNetwork(false);
            Device.SetNetwork(true);
            Device.Resume();
            Assert.IsType<OrderActivity>(Device.Front);

            Device.SetNetwork(false);
            Assert.IsType<NoInternetConnectionActivity>(Device.Front);
            Assert.False(app.IsEnabledAuthoChangeLayout);

            Device.SetNetwork(true);
            Assert.True(app.IsEnabledAuthoChangeLayout);
        }

        [Fact]
        public void SmsWithTheMarkerHandsOnTheActivationCode()
        {
            var filter = new IntentFilter();
            filter.AddAction(SmsReceiver.INTENT_ACTION);
            Application.Context.RegisterReceiver(new SmsReceiver(), filter);
            StandInApp.OnOrderScreen();
            var codes = new List<string>();
            EventHandler<string> received = (sender, code) => codes.Add(code);
            DorvoRioApp.Instance.OnActivationCodeReceived += received;
            try
            {
                Device.ReceiveSms("Ваш код AC-4821");
                Device.ReceiveSms("Привет");
            }
            finally
            {
                DorvoRioApp.Instance.OnActivationCodeReceived -= received;
            }

            Assert.Equal(new[] { "4821" }, codes);
        }

        [Fact]
        public void CastGivesTheInstanceOnlyWhenItIsOfTheAskedType()
        {
            var wrapper = new JavaWrapper { Instance = "Эконом" };

            Assert.Equal("Эконом", wrapper.Cast<string>());
            Assert.Null(wrapper.Cast<OrderTaxiDto>());
            Assert.Null(new Java.Lang.Object().Cast<string>());
        }

        private class JavaWrapper : Java.Lang.Object
        {
            public object Instance { get; set; }
        }
    }

    /// <summary>
    /// The state service's thread lives as long as this process; this class's server stops with
    /// the class, after which the thread's checks fail and change nothing.
    /// </summary>
    public class ManageAppStateServiceTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture _server;

        public ManageAppStateServiceTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public async Task UnregisteredClientGoesToRegistrationAndAStoredOneFollowsTheServer()
        {
            var app = StandInApp.OnOrderScreen();
            DorvoRioApi.Instance.SetUrl(_server.Url);
            try
            {
                Application.Context.StartService(new Intent(Application.Context, typeof(ManageAppStateService)));
                Wait.Until(() => Device.Front is RegistrationActivity);
                Assert.False(app.ClientRegistered);

                var clientId = Guid.NewGuid();
                await DorvoRioApi.Instance.OrderTaxiAsync(new OrderTaxiDto { ClientId = clientId, CompanyId = 43, CategoryId = 1, Address = "Чуй 100" });
                SharedPreferencesWorker.PutString(SharedPreferencesKey.ClientNumber, "+996555123456");
                SharedPreferencesWorker.PutString(SharedPreferencesKey.ClientId, clientId.ToString());
                app.IsEnabledAuthoChangeLayout = true;

                Wait.Until(() => Device.Front is ThanksOrderTaxiActivity);
                Assert.True(app.ClientRegistered);
                Assert.Equal(clientId, app.Client.ClientId);
            }
            finally
            {
                Device.Home();
            }
        }
    }
}
