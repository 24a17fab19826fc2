using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CommonModels.Dto;
using CommonModels.Enums;
using Core.DorvoRioApiLayer;
using Newtonsoft.Json;
using Xunit;

namespace DorvoRio.Tests
{
    public class DorvoRioApiTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture _server;
        private readonly DorvoRioApi _api = DorvoRioApi.Instance;
        private readonly ClientWithPhoneNumberDto _client = new ClientWithPhoneNumberDto { ClientId = Guid.NewGuid(), CompanyId = 43, MobilePhone = "+996555123456" };

        public DorvoRioApiTests(ServerFixture server)
        {
            _server = server;
            _api.SetUrl(server.Url);
        }

        private static T DataOf<T>(ExecutionResultDto result)
        {
            Assert.True(result.IsSuccess, result.Message);
            return JsonConvert.DeserializeObject<T>(result.Data.ToString());
        }

        private async Task<int> Order(string address = "Чуй 100")
        {
            var result = await _api.OrderTaxiAsync(new OrderTaxiDto { ClientId = _client.ClientId, CompanyId = 43, CategoryId = 1, Address = address, Lat = 42.87, Lng = 74.59 });
            return result.IsSuccess ? Convert.ToInt32(result.Data) : 0;
        }

        [Fact]
        public async Task ActivationCodeSentBySmsValidatesToAClientId()
        {
            Assert.False((await _api.GetActivationCodeAsync(new ClientWithPhoneNumberDto { CompanyId = 43, MobilePhone = "" })).IsSuccess);

            Assert.True((await _api.GetActivationCodeAsync(_client)).IsSuccess);
            var code = Regex.Matches(_server.Log.ToString(), "SMS to \\" + _client.MobilePhone + ": AC-(\\d+)").Last().Groups[1].Value;

            var wrong = (int.Parse(code) + 1).ToString();
            Assert.False((await _api.ValidateActivationCodeAsync(new ActivationInfoDto { MobilePhone = _client.MobilePhone, Code = wrong })).IsSuccess);
            var validated = (await _api.ValidateActivationCodeAsync(new ActivationInfoDto { MobilePhone = _client.MobilePhone, Code = code }));
            Assert.True(validated.IsSuccess);
            Assert.True(Guid.TryParse(validated.Data.ToString(), out _));
        }

        [Fact]
        public async Task OrderIsOpenedOnceAndCancelledOnce()
        {
            Assert.Equal(0, await Order(""));
            var orderId = await Order();
            Assert.NotEqual(0, orderId);
            Assert.Equal(0, await Order());

            var status = DataOf<AppStatusDataDto>((await _api.CheckClientStatusAsync(_client)));
            Assert.Equal((int)AppStatus.HasOrder, status.Status);
            Assert.Equal(orderId, status.OrderId);

            Assert.True((await _api.CancelOrderAsync(_client)).IsSuccess);
            Assert.False((await _api.CancelOrderAsync(_client)).IsSuccess);
            status = DataOf<AppStatusDataDto>((await _api.CheckClientStatusAsync(_client)));
            Assert.Equal((int)AppStatus.ReadyToOrder, status.Status);
            Assert.Equal(0, status.OrderId);
        }

        [Fact]
        public async Task DriversStepsLeadToTheFinishedOrdersDetails()
        {
            var orderId = await Order();
            Assert.False((await _api.GetDriverInfoForOrderAsync(_client)).IsSuccess);

            _server.Server.Advance(orderId, 0);
            var driver = DataOf<DriverInfoForMobileDto>((await _api.GetDriverInfoForOrderAsync(_client)));
            _server.Server.Advance(orderId, 0);
            var driverPlace = DataOf<CoordinatesDto>((await _api.GetDriverCoordinatesAsync(new DriverCoordinatesRequestDto { DriverId = driver.DriverId })));
            var orderPlace = DataOf<CoordinatesDto>((await _api.GetOrderCoordinatesAsync(_client)));
            Assert.Equal((42.87, 74.59), (driverPlace.Lat, driverPlace.Lng));
            Assert.Equal((42.87, 74.59), (orderPlace.Lat, orderPlace.Lng));

            _server.Server.Advance(orderId, 0);
            Assert.False((await _api.CancelOrderAsync(_client)).IsSuccess);
            _server.Server.Advance(orderId, 10);
            Assert.Equal((int)AppStatus.OrderFinished, DataOf<AppStatusDataDto>((await _api.CheckClientStatusAsync(_client))).Status);

            var details = DataOf<OrderDetailsDto>((await _api.GetOrderDetailsAsync(_client)));
            Assert.Equal((orderId, driver.DriverId, 170m, 120m), (details.OrderId, details.DriverId, details.Cost, details.ClearCost));
            var top = DataOf<List<OrderDetailsDto>>((await _api.GetTop10SuccessOrdersAsync(_client)));
            Assert.Equal(orderId, Assert.Single(top).OrderId);
        }

        [Fact]
        public async Task CompanyDataComesFromTheCompanysTables()
        {
            var categories = DataOf<List<CategoryAndPricesDto>>((await _api.GetCategoriesAndPricesAsync(43)));
            Assert.Contains(categories, c => c.CategoryId == 1 && c.MinInitialCost == 50);
            Assert.False((await _api.GetCategoriesAndPricesAsync(7)).IsSuccess);
            Assert.NotEmpty(DataOf<List<CompanyContactDto>>((await _api.GetCompanyContactsAsync(43))));

            var address = (await _api.GetAddressByCoordinatesAsync(new AddressRequestByCoordinatesDto { Lat = 42.87462, Lng = 74.5697 }));
            Assert.Contains("42.87462", (string)address.Data);
            Assert.Equal("Hello, 7!", (await _api.SayHelloAsync(7)));
        }

        [Fact]
        public async Task FeedbackIsStoredOnlyWhenValid()
        {
            Assert.True((await _api.SendDriverStarsAsync(new DriverStartsDto { DriverId = 1, OrderId = 1, Stars = 1 })).IsSuccess);
            Assert.True((await _api.SendDriverStarsAsync(new DriverStartsDto { DriverId = 1, OrderId = 1, Stars = 5 })).IsSuccess);
            Assert.False((await _api.SendDriverStarsAsync(new DriverStartsDto { DriverId = 1, OrderId = 1, Stars = 0 })).IsSuccess);
            Assert.False((await _api.SendDriverStarsAsync(new DriverStartsDto { DriverId = 1, OrderId = 1, Stars = 6 })).IsSuccess);

            Assert.True((await _api.SendDriverComplaintAsync(new DriverComplaintDto { DriverId = 1, OrderId = 1, Complaint = "Опоздал" })).IsSuccess);
            Assert.False((await _api.SendDriverComplaintAsync(new DriverComplaintDto { DriverId = 1, OrderId = 1, Complaint = " " })).IsSuccess);
        }

        [Fact]
        public async Task CallWithNothingListeningReturnsTheErrorInsteadOfThrowing()
        {
            _api.SetUrl("http://127.0.0.1:1/mobileapp/");

            var result = (await _api.CheckClientStatusAsync(_client));

            Assert.False(result.IsSuccess);
            Assert.False(string.IsNullOrEmpty(result.Message));
        }
    }
}
