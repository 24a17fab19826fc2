// Replacement for the RestSharp.Portable package, which no registry here serves: only the members
// that Core.DorvoRioApiLayer.DorvoRioApi calls, doing the HTTP work over HttpClient and reading
// JSON with Newtonsoft.Json.
using System;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RestSharp.Portable
{
    public interface IRestResponse<T>
    {
        T Data { get; }
    }

    public interface IRestClient : IDisposable
    {
        TimeSpan Timeout { get; set; }
        Task<IRestResponse<T>> Execute<T>(IRestRequest request);
    }

    public class RestClient : IRestClient
    {
        private readonly string _baseUrl;
        private readonly HttpClient _httpClient = new HttpClient();

        public RestClient(string baseUrl)
        {
            _baseUrl = baseUrl;
        }

        public TimeSpan Timeout
        {
            get { return _httpClient.Timeout; }
            set { _httpClient.Timeout = value; }
        }

        /// <summary>
        /// Throws when the request fails or the status is not a success; the body is read as JSON into T.
        /// </summary>
        public async Task<IRestResponse<T>> Execute<T>(IRestRequest request)
        {
            var resource = request.Resource;
            foreach (var segment in request.UrlSegments)
                resource = resource.Replace("{" + segment.Key + "}", Uri.EscapeDataString(Convert.ToString(segment.Value, CultureInfo.InvariantCulture)));

            var message = new HttpRequestMessage(request.Method, _baseUrl.TrimEnd('/') + "/" + resource.TrimStart('/'));
            if (request.Body != null)
                message.Content = new StringContent(JsonConvert.SerializeObject(request.Body), Encoding.UTF8, "application/json");

            using (var response = await _httpClient.SendAsync(message))
            {
                response.EnsureSuccessStatusCode();
                var content = await response.Content.ReadAsStringAsync();
                return new RestResponse<T> { Data = JsonConvert.DeserializeObject<T>(content) };
            }
        }

        public void Dispose()
        {
            _httpClient.Dispose();
        }

        private class RestResponse<T> : IRestResponse<T>
        {
            public T Data { get; set; }
        }
    }
}
