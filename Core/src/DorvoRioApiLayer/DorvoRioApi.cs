/*
 * Exposes a remote REST service through one lazily created shared instance: callers set the base
 * URL, then each async method builds a RestSharp.Portable request for a command path, attaches a
 * body or URL segment, and sends it. Every method except SayHelloAsync goes through
 * SendRestRequest, which builds a new client per call and reads the reply as ExecutionResultDto.
 * Failures come back as values, not exceptions. SetUrl must run before any request, because each
 * client is built from _url at call time.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using CommonModels.Dto;
using RestSharp.Portable;

namespace Core.DorvoRioApiLayer
{
    public class DorvoRioApi
    {
        /// <summary>
        /// Shared by all threads and created at most once, under _lock, by the Instance getter.
        /// </summary>
        private static DorvoRioApi _instance;
        /// <summary>
        /// Read each time a client is built, so a new URL affects only requests sent after SetUrl.
        /// </summary>
        private string _url;

        /// <summary>
        /// Private so that the Instance getter is the only way to obtain an object.
        /// </summary>
        private DorvoRioApi()
        {
           
        }

        public void SetUrl(string url)
        {
            _url = url;
        }

        public static DorvoRioApi Instance
        {
            get
            {
                // Fast path: once the instance exists, reads skip the lock.
                if (_instance != null)
                    return _instance;

                // The second null check inside the lock makes two threads racing on first access
                // share one object instead of each creating their own.
                lock (_lock)
                {
                    return _instance ?? (_instance = new DorvoRioApi());
                }
            }
        }

        private IRestClient GetRestClient()
        {
            // Each call gets its own client with a 30-second timeout, and the using block disposes
            // it after one request.
            return new RestClient(_url){Timeout = TimeSpan.FromSeconds(30)};
        }


        private async Task<ExecutionResultDto> SendRestRequest(IRestRequest request)
        {
            try
            {
                using (var client = GetRestClient())
                {
                    // Exceptions from sending or deserializing are caught below. Otherwise the
                    // deserialized Data goes back to the caller as it is.
                    var resp = await client.Execute<ExecutionResultDto>(request);
                    return resp.Data;
                }
            }
            catch (Exception ex)
            {
                // Every exception becomes a failed result carrying its message, so callers test
                // IsSuccess instead of catching.
                return new ExecutionResultDto { IsSuccess = false, Message = ex.Message };
            }
        }

        /// <summary>
        /// Bypasses SendRestRequest because the reply is read as a plain string, not an
        /// ExecutionResultDto. The id fills the {id} segment of the command path.
        /// </summary>
        public async Task<string> SayHelloAsync(int id)
        {
            try
            {
                using (var client = GetRestClient())
                {
                    var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.SayHello);
                    request.AddUrlSegment("id", id);
                    var response = await client.Execute<string>(request);
                    return response.Data;
                }
            }
            catch (Exception ex)
            {
                // The error text comes back through the same string as a normal reply, so callers
                // cannot tell the two apart by type.
                return ex.Message;
            }
        }


        //taxi/orderTaxi
        public async Task<ExecutionResultDto> OrderTaxiAsync(OrderTaxiDto orderTaxi)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.OrderTaxi, HttpMethod.Post);
            request.AddBody(orderTaxi);
            return await SendRestRequest(request);
        }

        //taxi/checkClientStatus
        public async Task<ExecutionResultDto> CheckClientStatusAsync(ClientDto client)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.CheckClientStatus, HttpMethod.Post);
            request.AddBody(client);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetCategoriesAndPricesAsync(int companyId)
        {
            // Unlike the other commands, this is a GET, and companyId goes into the URL instead of
            // a body.
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetCategoriesAndPrices, HttpMethod.Get);
            request.AddUrlSegment("companyId", companyId);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> CancelOrderAsync(ClientDto client)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.CancelOrder, HttpMethod.Post);
            request.AddBody(client);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetDriverInfoForOrderAsync(ClientDto client)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetDriverInfoForOrder, HttpMethod.Post);
            request.AddBody(client);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetOrderDetailsAsync(ClientDto client)
        {
            // Posts to the GetFinishedOrderDetails command, although the method is named
            // GetOrderDetailsAsync.
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetFinishedOrderDetails, HttpMethod.Post);
            request.AddBody(client);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetActivationCodeAsync(ClientWithPhoneNumberDto client)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetActivationCode, HttpMethod.Post);
            request.AddBody(client);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> ValidateActivationCodeAsync(ActivationInfoDto activationInfo)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.ValidateActivationCode, HttpMethod.Post);
            request.AddBody(activationInfo);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetDriverCoordinatesAsync(DriverCoordinatesRequestDto driverCoordinatesRequest)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetDriverCoordinates, HttpMethod.Post);
            request.AddBody(driverCoordinatesRequest);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetTop10SuccessOrdersAsync(ClientDto client)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetTop10SuccessOrders, HttpMethod.Post);
            request.AddBody(client);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetCompanyContactsAsync(int companyId)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetCompanyContacts,HttpMethod.Post);
            // Posts the bare integer as the body, whereas GetCategoriesAndPricesAsync passes
            // companyId as a URL segment.
            request.AddBody(companyId);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> SendDriverStarsAsync(DriverStartsDto driverStars)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.SendDriverStars, HttpMethod.Post);
            request.AddBody(driverStars);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> SendDriverComplaintAsync(DriverComplaintDto driverComplaint)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.SendDriverComplaint, HttpMethod.Post);
            request.AddBody(driverComplaint);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetOrderCoordinatesAsync(ClientWithPhoneNumberDto client)
        {
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetOrderCoordinates, HttpMethod.Post);
            request.AddBody(client);
            return await SendRestRequest(request);
        }

        public async Task<ExecutionResultDto> GetAddressByCoordinatesAsync(AddressRequestByCoordinatesDto addressRequest)
        {
            // The command member is spelled GetAdressByCoordinates, unlike the method name.
            var request = new RestRequest(DorvoRioApiCommands.v_0_0_0_1.GetAdressByCoordinates, HttpMethod.Post);
            request.AddBody(addressRequest);
            return await SendRestRequest(request);
        }

        /// <summary>
        /// Initialized with the class's static fields, so it exists before the Instance getter
        /// first locks on it.
        /// </summary>
        private static volatile object _lock = new object();
    }
}
