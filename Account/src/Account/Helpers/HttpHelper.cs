/*
 * Sends JSON requests to a REST API whose base address comes from the apiBasicUri app setting.
 * Post and Put serialize a value with Newtonsoft.Json, Get deserializes the response body into T,
 * and Delete sends no body. Each call creates and disposes its own HttpClient and resolves the
 * relative url against the base address.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Account.Helpers
{
    public static class HttpHelper
    {
        /// <summary>
        /// Read once when the class is first used; if the setting is missing, every call throws
        /// ArgumentNullException at new Uri.
        /// </summary>
        private static readonly string apiBasicUri = ConfigurationManager.AppSettings["apiBasicUri"];

        public static async Task Post<T>(string url, T contentValue)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress =new Uri(apiBasicUri);
                var content = new StringContent(JsonConvert.SerializeObject(contentValue), Encoding.UTF8, "application/json");
                var result =await client.PostAsync(url, content);
                // Any non-2xx status throws HttpRequestException, so callers see failures as
                // exceptions rather than as a result.
                result.EnsureSuccessStatusCode();
            }
        }

        public static async Task Put<T>(string url, T contentValue)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(apiBasicUri);
                var content = new StringContent(JsonConvert.SerializeObject(contentValue), Encoding.UTF8, "application/json");
                var result =await client.PutAsync(url, content);
                result.EnsureSuccessStatusCode();
            }
        }

        public static async Task<T> Get<T>(string url)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(apiBasicUri);
                var result =await client.GetAsync(url);
                result.EnsureSuccessStatusCode();
                var resultContentString =await result.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<T>(resultContentString);
            }
        }

        public static async Task Delete(string url)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(apiBasicUri);
                var result =await client.DeleteAsync(url);
                result.EnsureSuccessStatusCode();
            }
        }
    }
}
