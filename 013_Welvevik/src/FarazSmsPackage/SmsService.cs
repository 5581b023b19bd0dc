/*
 * Calls an SMS web API over HTTP. Each public method builds a JSON body or none, and CreateRequest
 * turns it into a request that carries the Authorization and Accept headers. A private sender then
 * sends that request and deserializes the reply. All instances share one static HttpClient,
 * created once in the static constructor. Errors while sending or parsing are not thrown: they
 * come back as a response whose Meta.Message holds the exception message.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Welvevik.FarazSmsPackage
{

    public class SmsService
    {
        private readonly string _apiKey;
        private readonly string _endPoint;
        private readonly string _senderNumber;
        /// <summary>
        /// Static, so every instance and call uses one client; nothing specific to an instance is
        /// set on it.
        /// </summary>
        private static readonly HttpClient _client;

        static SmsService()
        {
            _client = new HttpClient();
        }

        public SmsService(string endPoint, string senderNumber, string apiKey)
        {
            _apiKey = apiKey;
            _senderNumber = senderNumber;
            // Trailing slashes are trimmed so that CreateRequest joins with exactly one slash,
            // e.g. "api/v1/" plus "send" gives "api/v1/send".
            _endPoint = endPoint.TrimEnd('/');
        }

        public Task<SmsCreditResponse> GetCreditAsync()
        {
            var request = CreateRequest(HttpMethod.Get, "payment/credit/mine");
            return GetCredit(request);
        }

        public Task<SmsResponse> SendWithPatternAsync(SendSmsWithPatternModel model)
        {
            // Anonymous property names are serialized as written, so pattern_code and input_data
            // are the field names the API receives.
            var content = new
            {
                op = "pattern",
                from = _senderNumber,
                to = model.Recipients,
                pattern_code = model.PatternCode,
                input_data = model.PatternData
            };

            var request = CreateRequest(HttpMethod.Post, "send", content);
            return SendAsyncInternal(request);
        }

        public Task<SmsResponse> SendAsync(SendSmsModel model)
        {
            var content = new
            {
                op = "webservice",
                from = _senderNumber,
                to = model.Recipients,
                message = model.Message
            };

            var request = CreateRequest(HttpMethod.Post, "send", content);
            return SendAsyncInternal(request);
        }

        private HttpRequestMessage CreateRequest(HttpMethod method, string relativeUrl, object content = null)
        {
            var request = new HttpRequestMessage(method, $"{_endPoint}/{relativeUrl}");
            // Headers are set on each request, not on the shared client, so instances with
            // different API keys do not affect each other.
            request.Headers.Clear();
            request.Headers.TryAddWithoutValidation("Authorization", _apiKey);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Only the send methods pass content; the credit GET has no body.
            if (content != null)
            {
                var json = JsonSerializer.Serialize(content);
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }

            return request;
        }

        private async Task<SmsResponse> SendAsyncInternal(HttpRequestMessage request)
        {
            try
            {
                 var response = await _client.SendAsync(request).ConfigureAwait(false);
                var jsonString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // Case-insensitive matching lets lowercase JSON keys bind to PascalCase properties
                // such as Meta. An error status code does not throw here; its body is parsed like
                // any other.
                var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                return JsonSerializer.Deserialize<SmsResponse>(jsonString, options);
    
            }
            catch (Exception exception)
            {
                // A network failure or malformed JSON becomes a response with only Meta.Message
                // set, so callers check Meta instead of catching.
                return new SmsResponse
                {
                    Meta = new SmsResponseMeta { Message = exception.Message }
                };
            }

        }

        private async Task<SmsCreditResponse> GetCredit(HttpRequestMessage request)
        {
            try
            {
                var response = await _client.SendAsync(request).ConfigureAwait(false);
                var jsonString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                return JsonSerializer.Deserialize<SmsCreditResponse>(jsonString, options);

            }
            catch (Exception exception)
            {
                // Same fallback as in SendAsyncInternal, but in the credit response type.
                return new SmsCreditResponse
                {
                    Meta = new SmsResponseMeta { Message = exception.Message }
                };
            }

        }
    }
}
