/*
 * Sends HTTP requests through one shared HttpClient. One method is a Basic-authenticated POST that
 * succeeds only on 201 Created; the other is a GET that reads a text body from a configured
 * address.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace SotColPress
{
    class WebReq
    {
        private static readonly HttpClient client = new HttpClient();

        public static async Task<String> ContentPost(string uri, string Certification, StringContent body)
        {
            var req = new HttpRequestMessage();
            req.Method = HttpMethod.Post;
            req.RequestUri = new Uri(uri);
            // Certification is placed after "Basic" unchanged, so callers must pass credentials
            // that are already Base64-encoded.
            req.Headers.Authorization = new AuthenticationHeaderValue("Basic", Certification);
            req.Content = body;

            HttpResponseMessage res = await client.SendAsync(req).ConfigureAwait(false);

            // Any status other than 201, even 200, throws with the status name, so a successful
            // call always returns "Created".
            if (res.StatusCode != HttpStatusCode.Created || res == null)
            {
                throw new Exception(res.StatusCode.ToString());
            }

            return res.StatusCode.ToString();
        }

        public static async Task<String> GetEncryption()
        {
            string uri = Properties.Settings.Default.EncryptionUri_Cfg;

            HttpResponseMessage res = await client.GetAsync(uri).ConfigureAwait(false);

            if (res.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception();
            }

            using (Stream stream = await res.Content.ReadAsStreamAsync())
            using (TextReader reader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"), true))
            {
                return await reader.ReadToEndAsync();
            }

        }
    }
}
