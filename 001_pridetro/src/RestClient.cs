/*
 * Wraps one HttpClient bound to a base URL so callers issue GET, POST and PUT requests by URL
 * suffix. The constructor turns on gzip and deflate decompression. When an id and password are
 * given, it also sets a Basic Authorization header, cached per credential type so the header can
 * later be rebuilt from the type alone. Header setters change the client's default headers, so
 * they apply to every later request from this instance. Every request method except GetArrayAsync
 * checks connectivity first and throws NetworkException when offline. Each logs its URL before
 * sending.
 */
using System;
using System.Net;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Xamarin.Forms;

namespace pridetro
{
    public class RestClient
    {
        private const string CREDENTIAL_TYPE_MISSING_EXCEPTION = "Credential Type Missing Exception";
        string baseURL;
        private const string CONTENT_TYPE_JSON = "application/json";

        HttpClient client;

        readonly string BASIC_SCHEMA = "Basic";
        /// <summary>
        /// Maps a credential type to a NetworkCredential whose Password holds the whole
        /// "id:password" string, ready to be Base64-encoded again.
        /// </summary>
        private Dictionary<string, NetworkCredential> cachedCredentials;

        public RestClient(string baseURL, string credentialType, string id = null,string password = null)
        {
           
            this.baseURL = baseURL;
            client = new HttpClient(new HttpClientHandler()
            {
                AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip
            });
            cachedCredentials = new Dictionary<string, NetworkCredential>();
            client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
            client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
            if (id != null && password != null)
            {
                SetBasicAuthorizationHeader(credentialType, id, password);
            }
        }

        /// <summary>
        /// After clearing, a call to SetBasicAuthorizationHeader with only a type throws until that
        /// type is given an id and password again. The current Authorization header is left as it
        /// is.
        /// </summary>
        public void ClearCache() {
            cachedCredentials.Clear();
        }

        public void SetBasicAuthorizationHeader(string credentialType, string id = null, string password = null) {
            if (credentialType == null)
            {
                throw new Exception(CREDENTIAL_TYPE_MISSING_EXCEPTION);
            }
            string credential = null;
            if (id != null && password != null)
            {
                credential = string.Format("{0}:{1}", id, password);
                NetworkCredential networkCredential = new NetworkCredential(id, credential);
                // The first credential cached for a type is kept. A later call with a new pair
                // still builds the header from that pair but leaves the cache unchanged, so a
                // type-only call restores the first pair.
                if (!cachedCredentials.ContainsKey(credentialType))
                {
                    cachedCredentials.Add(credentialType, networkCredential);
                }
            }
            else
            {
				NetworkCredential cachedCredential = null;
				cachedCredentials.TryGetValue(credentialType, out cachedCredential);
				// For a type-only call, the cached "id:password" string is reused. An unknown type
				// leaves credential null and throws below.
				credential = cachedCredential?.Password;
            }
            if (credential == null)
            {
                throw new Exception(CREDENTIAL_TYPE_MISSING_EXCEPTION);
            }
            // For example, id "a" and password "b" give credential "a:b", which is sent as "Basic
            // YTpi".
            string encodedString = Convert.ToBase64String(Encoding.UTF8.GetBytes(credential));

            setAuthorizationHeader(BASIC_SCHEMA, encodedString);
        }

        public void setAuthorizationHeader(string scheme, string parameter)
        {
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(scheme, parameter);
        }

        public void addDefaultHeaders(string type, string value)
        {
            client.DefaultRequestHeaders.Add(type, value);
        }

        public void setAcceptType(string type)
        {
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(type));
        }

        public void createContentTypeHeader(string type)
        {
            client.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", type);
        }


        public async Task<HttpResponseMessage> GET(string urlSuffix, CancellationToken cancellationToken)
        {
            throwExceptionIfNetworkAnavailable();
            // The suffix is appended to baseURL unchanged. The joined text then passes through
            // string.Format with an empty argument, so any "{0}" in it becomes empty.
            var uri = new Uri(string.Format(baseURL + urlSuffix, string.Empty));
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("GET URL:" + uri?.ToString());
            // Cancelling the token aborts the request, and HttpClient surfaces that as a
            // TaskCanceledException.
            return await client.GetAsync(uri, cancellationToken);
        }

        /// <summary>
        /// Same as GET, but the caller chooses the HttpCompletionOption, for example
        /// ResponseHeadersRead to return once headers arrive.
        /// </summary>
        public async Task<HttpResponseMessage> GETWithCompletionOption(string urlSuffix, HttpCompletionOption completionOption, CancellationToken cancellationToken)
        {
            throwExceptionIfNetworkAnavailable();
            var uri = new Uri(string.Format(baseURL + urlSuffix, string.Empty));
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("GET URL:" + uri?.ToString());
            return await client.GetAsync(uri, completionOption, cancellationToken);
        }


		/// <summary>
		/// Takes a full URL rather than a suffix and skips the connectivity check. It still sends
		/// the default headers. It throws on a non-success status instead of returning a response.
		/// </summary>
		public async Task<byte[]> GetArrayAsync(string url)
		{
			var uri = new Uri(string.Format(url, string.Empty));
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("GetArrayAsync URL:" + uri?.ToString());
			return await client.GetByteArrayAsync(uri);
		}

        public async Task<HttpResponseMessage> POSTMultipart(string urlSuffix, MultipartFormDataContent body, CancellationToken cancellationToken)
        {
            throwExceptionIfNetworkAnavailable();
            var uri = new Uri(string.Format(baseURL + urlSuffix, string.Empty));
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("POSTMultipart URL:" + uri?.ToString());
            return await client.PostAsync(uri, body, cancellationToken);
        }

        public async Task<HttpResponseMessage> POSTJSON(string urlSuffix, string body, CancellationToken cancellationToken, string contentType = null)
        {
            throwExceptionIfNetworkAnavailable();
            var uri = new Uri(string.Format(baseURL + urlSuffix, string.Empty));
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("POSTJSON URL:" + uri?.ToString());
            // A null contentType falls back to application/json, and the body is always encoded as
            // UTF-8.
            return await client.PostAsync(uri, new StringContent(body, Encoding.UTF8, contentType ?? CONTENT_TYPE_JSON), cancellationToken);
        }

        public async Task<HttpResponseMessage> PUT(string urlSuffix, string body, CancellationToken cancellationToken, string contentType = null)
        {
            throwExceptionIfNetworkAnavailable();
            var uri = new Uri(string.Format(baseURL + urlSuffix, string.Empty));
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("PUT URL:" + uri?.ToString());
            return await client.PutAsync(uri, new StringContent(body, Encoding.UTF8, contentType ?? CONTENT_TYPE_JSON), cancellationToken);
        }

        /// <summary>
        /// Runs before the URI is built, so an offline device gets NetworkException with nothing
        /// logged or sent.
        /// </summary>
        private void throwExceptionIfNetworkAnavailable()
        {
            if (!DependencyService.Get<INetworkConnectivity>().isNetworkConnected())
            {
                throw new NetworkException();
            }
        }

    }
}
