// Stand-in for the FireSharp Firebase client (FirebaseConfig, FirebaseClient and their interfaces, FirebaseResponse),
// which is not served. It speaks Firebase's REST form: GET and PUT of <BasePath><path>.json?auth=<AuthSecret>,
// bodies in JSON through Newtonsoft.Json.
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using FireSharp.Interfaces;
using FireSharp.Response;
using Newtonsoft.Json;

namespace FireSharp.Interfaces
{
    public interface IFirebaseConfig
    {
        string AuthSecret { get; set; }
        string BasePath { get; set; }
    }

    public interface IFirebaseClient
    {
        Task<FirebaseResponse> GetAsync(string path);
        Task<FirebaseResponse> SetAsync<T>(string path, T data);
    }
}

namespace FireSharp.Config
{
    public class FirebaseConfig : IFirebaseConfig
    {
        public string AuthSecret { get; set; }
        public string BasePath { get; set; }
    }
}

namespace FireSharp.Response
{
    public class FirebaseResponse
    {
        public FirebaseResponse(string body, HttpStatusCode statusCode)
        {
            Body = body;
            StatusCode = statusCode;
        }

        public string Body { get; }
        public HttpStatusCode StatusCode { get; }

        /// <summary>The stored JSON as <typeparamref name="T"/>; a path with nothing stored reads as null.</summary>
        public T ResultAs<T>() => JsonConvert.DeserializeObject<T>(Body);
    }
}

namespace FireSharp
{
    public class FirebaseClient : IFirebaseClient
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly IFirebaseConfig _config;

        public FirebaseClient(IFirebaseConfig config)
        {
            _config = config;
        }

        public Task<FirebaseResponse> GetAsync(string path) => SendAsync(HttpMethod.Get, path, null);

        /// <summary>Writes <paramref name="data"/> at the path, replacing whatever was stored there.</summary>
        public Task<FirebaseResponse> SetAsync<T>(string path, T data) => SendAsync(HttpMethod.Put, path, JsonConvert.SerializeObject(data));

        private async Task<FirebaseResponse> SendAsync(HttpMethod method, string path, string json)
        {
            var url = _config.BasePath.TrimEnd('/') + "/" + path.Trim('/') + ".json";
            if (!string.IsNullOrEmpty(_config.AuthSecret)) url += "?auth=" + Uri.EscapeDataString(_config.AuthSecret);

            using (var request = new HttpRequestMessage(method, url))
            {
                if (json != null) request.Content = new StringContent(json, Encoding.UTF8, "application/json");
                using (var response = await Http.SendAsync(request).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // A failed request throws HttpRequestException here, carrying the status and
                    // body, where FireSharp throws its own FirebaseException for any status
                    // outside 200–299, so code that catches FirebaseException does not catch this
                    // error.
                    if (!response.IsSuccessStatusCode)
                        throw new HttpRequestException($"Firebase answered {(int)response.StatusCode} {response.StatusCode}: {body}");
                    return new FirebaseResponse(body, response.StatusCode);
                }
            }
        }
    }
}
