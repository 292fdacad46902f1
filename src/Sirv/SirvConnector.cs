/*
 * Wraps one shared HttpClient for calls to a JSON REST API whose base address comes from
 * application settings. The constructor stores the client credentials. A bearer token is fetched
 * by a POST the first time Token is read and is then cached. Each query method resets the client's
 * default headers, attaches that token, blocks on a GET and reads fields from the dynamic JSON.
 * The query methods return null when a response status is not successful.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace DormeMex.Sirv
{
    class SirvConnector : IDisposable
    {
        private HttpClient httpClient = new HttpClient();
        private string clientId = string.Empty;
        private string clientSecret = string.Empty;

        /// <summary>
        /// Empty means no token yet; a failed token request also leaves it empty, so the next read
        /// of Token posts again.
        /// </summary>
        private string token = string.Empty;

        public SirvConnector(string clientId, string clientSecret)
        {
            this.clientId = clientId;
            this.clientSecret = clientSecret;

            // ServicePointManager is process-wide, so this TLS 1.2 setting also applies to every
            // other connection the process opens.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        public void Dispose()
        {
            httpClient.Dispose();
        }

        public string Token
        {
            get
            {
                if (String.IsNullOrEmpty(token))
                {
                    token = getToken();
                }
                return token;
            }
        }

        private string getToken()
        {
            var result = string.Empty;

            // Added to the client's default headers, so it stays on every later request until a
            // query method clears the headers.
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // The anonymous object takes its property names from the fields, so the body is a JSON
            // object with clientId and clientSecret properties.
            var content = new StringContent(
                JsonConvert.SerializeObject(new { clientId, clientSecret }),
                Encoding.UTF8,
                "application/json");

            var response = httpClient.PostAsync(Properties.Settings.Default.SirvApiUrl + "/token", content).Result;

            if (response.IsSuccessStatusCode)
            {
                // Only the token property of the response body is kept; on a non-success status
                // the method returns an empty string.
                result = JsonConvert.DeserializeObject<dynamic>(response.Content.ReadAsStringAsync().Result).token.ToString();
            }

            return result;
        }

  
        /// <summary>
        /// Gets the first account user's data.
        /// </summary>
        /// <returns>Tuple of name (first and last name), email and s3 secret</returns>
        public Tuple<string, string, string> GetAccountData()
        {
            var name = string.Empty;

            // Clear comes before the Token read on the next line but one, so on the first call the
            // token POST runs with only the Accept header set here.
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);

            HttpResponseMessage response = httpClient.GetAsync(Properties.Settings.Default.SirvApiUrl + "/account/users").Result;
            if (response.IsSuccessStatusCode)
            {
                // Takes the userId of the first entry in the users array and expects the array to
                // hold at least one entry.
                var userId = JsonConvert.DeserializeObject<dynamic>(response.Content.ReadAsStringAsync().Result)[0].userId;

                response = httpClient.GetAsync(Properties.Settings.Default.SirvApiUrl + "/user?userId=" + userId).Result;
                if (!response.IsSuccessStatusCode)
                {
                    return null;
                }

                var user = JsonConvert.DeserializeObject<dynamic>(response.Content.ReadAsStringAsync().Result);

                // For example, firstName Ann and lastName Lee give "Ann Lee".
                name = string.Format("{0} {1}", user.firstName, user.lastName);

                return new Tuple<string, string, string>(name, user.email.ToString(), user.s3Secret.ToString());
            }

            // Returns null when either request does not succeed, so callers must check before
            // using the tuple.
            return null;
        }

        public Tuple<string, string> GetBillingPlan()
        {
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);

            HttpResponseMessage response = httpClient.GetAsync(Properties.Settings.Default.SirvApiUrl + "/billing/plan").Result;
            if (response.IsSuccessStatusCode)
            {
                var plan = JsonConvert.DeserializeObject<dynamic>(response.Content.ReadAsStringAsync().Result);

                var name = plan.name.ToString();
                // Storage is divided by 1e9 as a double, so 5000000000 gives "5Gb" and 1500000000
                // gives "1.5Gb" under the current culture's decimal separator.
                var storage = (long.Parse(plan.storage.ToString()) / 1e9).ToString() + "Gb";

                return new Tuple<string, string>(name, storage);
            }

            return null;
        }

        public string GetAccountAlias()
        {
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);

            HttpResponseMessage response = httpClient.GetAsync(Properties.Settings.Default.SirvApiUrl + "/account").Result;
            if (response.IsSuccessStatusCode)
            {
                var account = JsonConvert.DeserializeObject<dynamic>(response.Content.ReadAsStringAsync().Result);

                // Returns the alias field as text; a non-success status gives null.
                return account.alias.ToString();
            }
            return null;
        }
    }
}
