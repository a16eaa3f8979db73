/*
 * Sends GET and JSON POST requests through a caller-supplied HttpClient and logs each response. It
 * deserializes the body of a successful response into the requested type with Newtonsoft.Json.
 */
using System;
using Xamarin.Forms;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Text;

namespace pridetro.Data
{
    public class KioskRestService : IKioskRestService
    {

        public async Task<TResult> GetAsync<TResult>(HttpClient client, string URL)
        {

            var response = await client.GetAsync(URL);
            Xamarin.Forms.DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
            // A non-success status yields default(TResult), which is null for reference types,
            // without reading the body. Exceptions from the HttpClient call are not caught here
            // and reach the caller.
            if (response != null&& response.IsSuccessStatusCode)
            {
                var _content = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<TResult>(_content);
              }
            return default(TResult);
        }

        public async Task<TResult> PostAsync<TResult>(HttpClient client,string URL, string json)
        {
           // A null or empty body skips the request entirely and returns default(TResult).
           if (!String.IsNullOrEmpty(json))
            {
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(URL, content);
                Xamarin.Forms.DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Server response Log:" + response + " ---End");
                if (response != null && response.IsSuccessStatusCode)
                {
                    var _content = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<TResult>(_content);
                }
            }
            return default(TResult);
        }
     }
}
