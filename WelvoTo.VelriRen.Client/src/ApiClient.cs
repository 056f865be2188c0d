using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelvoTo.VelriRen.Client
{
    /// <summary>
    /// Sends the requests that the Api classes build to the VelriRen service at one base URL, with
    /// the credentials as HTTP Basic authorization on every request.
    /// </summary>
    public class ApiClient
    {
        /// <summary>
        /// The date format of request bodies and of the models' ToJson.
        /// </summary>
        public const string DateFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ssK";

        private readonly string _baseUrl;
        private readonly HttpClient _httpClient = new HttpClient();

        public ApiClient(string baseUrl, string username, string password)
        {
            _baseUrl = baseUrl.TrimEnd('/');
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password)));
        }

        /// <summary>
        /// Sends one request: the query string only from a non-null dictionary, the body as JSON
        /// with null values left out. The response comes back whatever its status.
        /// </summary>
        public async Task<Response> InvokeAPIAsync(string path, string method, Dictionary<string, string> queryParams, object body)
        {
            var url = _baseUrl + path;
            if (queryParams != null && queryParams.Count > 0)
                url += "?" + string.Join("&", queryParams.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));

            var request = new HttpRequestMessage(new HttpMethod(method), url);
            if (body != null)
            {
                var settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                settings.Converters.Add(new StringEnumConverter());
                settings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = DateFormat });
                request.Content = new StringContent(JsonConvert.SerializeObject(body, settings), Encoding.UTF8, "application/json");
            }

            using (var response = await _httpClient.SendAsync(request).ConfigureAwait(false))
            {
                return new Response((int)response.StatusCode, await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }
    }
}
