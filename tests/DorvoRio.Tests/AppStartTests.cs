using System;
using System.Threading.Tasks;
using CommonModels.Dto;
using CommonModels.Enums;
using Core.DorvoRioApiLayer;
using Newtonsoft.Json;
using Xunit;

namespace DorvoRio.Tests
{
    /// <summary>
    /// The WeldaRix app launched by the AndroidDevice program against the stand-in server.
    /// </summary>
    public class AppStartTests : IClassFixture<ServerFixture>
    {
        private const string OrderScreen = "screen com.sellaTor.droid.Activities.OrderActivity";
        private const string ThanksScreen = "screen WeldaRix.Droid.Activities.WeldaRixThanksOrderTaxiActivity";
        private readonly ServerFixture _server;
        private readonly ClientWithPhoneNumberDto _client = new ClientWithPhoneNumberDto { ClientId = Guid.NewGuid(), CompanyId = 43, MobilePhone = "+996555123456" };

        public AppStartTests(ServerFixture server)
        {
            _server = server;
            DorvoRioApi.Instance.SetUrl(server.Url);
        }

        private async Task Order()
        {
            Assert.True((await DorvoRioApi.Instance.OrderTaxiAsync(new OrderTaxiDto { ClientId = _client.ClientId, CompanyId = 43, CategoryId = 1, Address = "Чуй 100" })).IsSuccess);
        }

        private async Task<AppStatus> Status()
        {
            var result = await DorvoRioApi.Instance.CheckClientStatusAsync(_client);
            return (AppStatus)JsonConvert.DeserializeObject<AppStatusDataDto>(result.Data.ToString()).Status;
        }

        [Fact]
        public async Task LaunchShowsTheBrandsSplashThenTheClientsScreen()
        {
            using (var device = new DeviceProcess(_server.Url))
            {
                var splash = device.FirstScreen();
                Assert.Contains("screen WeldaRix.Droid.Activities.WeldaRixSplashScreenActivity", splash);
                Assert.Contains("id=splashScreen_lnrlMainContainer background=#FFC107", splash);
                Assert.Contains("id=splashScreen_imgCompanyLogo image=weldarix_logo", splash);
                device.WaitForScreen(screen => screen.Contains("screen com.sellaTor.droid.Activities.RegistrationActivity"));
            }

            using (var device = new DeviceProcess(_server.Url, _client))
            {
                device.WaitForScreen(screen => screen.Contains(OrderScreen));
                await Order();
                var thanks = device.WaitForScreen(screen => screen.Contains(ThanksScreen));
                Assert.Contains("image=weldarix_logo", thanks);
                Assert.Contains("text=\"Спасибо, что выбрали такси WeldaRix!\"", thanks);
                Assert.Contains("text=\"Мы ищем для вас ближайшую машину.\"", thanks);
            }
        }

        [Fact]
        public async Task CancelOnTheThanksScreenAsksThenCancelsOnTheServer()
        {
            await Order();
            using (var device = new DeviceProcess(_server.Url, _client))
            {
                device.WaitForScreen(screen => screen.Contains(ThanksScreen));
                device.Send("tap thanksOrderTaxi_btnCancelOrder");
                device.WaitForScreen(screen => screen.Contains("dialog \"Вы действительно хотите отменить заказ?\" positive=Да negative=Нет"));
                device.Send("press negative");
                device.WaitForScreen(screen => !screen.Contains("dialog"));
                Assert.Equal(AppStatus.HasOrder, await Status());

                device.Send("tap thanksOrderTaxi_btnCancelOrder");
                device.Send("press positive");
                device.WaitForScreen(screen => screen.Contains("dialog \"Ваш заказ отменён\" positive=ОК"));
                Assert.Equal(AppStatus.ReadyToOrder, await Status());
                device.Send("press positive");
                device.WaitForScreen(screen => screen.Contains(OrderScreen));

                // An order that the server no longer has: the refusal shows and the screen stays.
                await Order();
                device.WaitForScreen(screen => screen.Contains(ThanksScreen));
                await DorvoRioApi.Instance.CancelOrderAsync(_client);
                device.Send("tap thanksOrderTaxi_btnCancelOrder");
                device.Send("press positive");
                device.WaitForScreen(screen => screen.Contains("dialog \"Нет заказа, который можно отменить\" positive=ОК"));
                device.Send("press positive");
                Assert.Contains(ThanksScreen, device.WaitForScreen(screen => !screen.Contains("dialog")));
            }
        }
    }
}
