using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace GALVEFEN.Services
{
    public static class FirmApi
    {
        /// <summary>
        /// The firm's web API: GALVEFEN_API_URL from the environment when set, else the firm's own.
        /// </summary>
        static readonly HttpClient client = new HttpClient
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("GALVEFEN_API_URL") ?? "http://firm.example/api/")
        };

        /// <summary>
        /// GETs the JSON array at path, relative to the base address.
        /// </summary>
        public static async Task<List<T>> GetListAsync<T>(string path)
        {
            var json = await client.GetStringAsync(path);
            return JsonConvert.DeserializeObject<List<T>>(json);
        }
    }
}
