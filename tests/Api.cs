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

        /// <summary>The service credentials, with the signed-on user and the PIN they send.</summary>
        public static object Service(string pin = "123456", string user = "MINH01", string token = "mobileapp-token")
        {
            return new { username = "mobileapp", userpass = "mobileapp-pass", usertoken = token, platform = "test", userlogon = user, pin };
        }

        /// <summary>A date as the app sends it: dd/MM/yyyy, days from today.</summary>
        public static string Day(int days)
        {
            return DateTime.Today.AddDays(days).ToString("dd/MM/yyyy");
        }

        /// <summary>The first day from Monday to Friday on or after the date.</summary>
        public static DateTime WorkingDay(DateTime day)
        {
            while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday) day = day.AddDays(1);
            return day;
        }

        public static JToken Post(string path, object body = null)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return Read(path, Http.PostAsync(path, content).Result);
        }

        public static JToken Get(string path)
        {
            return Read(path, Http.GetAsync(path).Result);
        }

        static JToken Read(string path, HttpResponseMessage response)
        {
            string text = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, path + ": " + text);
            return JToken.Parse(text);
        }
    }
}
