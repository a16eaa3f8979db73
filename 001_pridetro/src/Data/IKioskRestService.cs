/*
 * Generic GET and POST calls where the caller supplies the HttpClient, POST sends a JSON string,
 * and each call returns a caller-chosen type.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace pridetro.Data
{
    public interface IKioskRestService
    {
        Task<TResult> GetAsync<TResult>(HttpClient client, string URL);
        Task<TResult> PostAsync<TResult>(HttpClient client, string URL, string json);
    }
}
