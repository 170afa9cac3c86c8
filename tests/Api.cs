using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Calls the started back end as the mobile app does: POST, JSON body, the service credentials.</summary>
    public static class Api
    {
        static readonly HttpClient Http = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("API_URL") ?? "http://127.0.0.1:18080/api/") };

        public static object Service(string pin = null, string token = "mobileapp-token")
        {
            return new { username = "mobileapp", userpass = "mobileapp-pass", usertoken = token, platform = "test", pin };
        }

        public static JToken Post(string path, object body = null)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            HttpResponseMessage response = Http.PostAsync(path, content).Result;
            string text = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, path + ": " + text);
            return JToken.Parse(text);
        }
    }
}
