/*
 * Caches one HttpClient per base URL in a static dictionary guarded by a lock, so repeated calls
 * for the same URL reuse one client.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace JaltaVex.Common
{
    public class DicomWebHttpClientFactory
    {
        static private Dictionary<string, HttpClient> httpClients;

        static DicomWebHttpClientFactory()
        {
            httpClients = new Dictionary<string, HttpClient>();
            Utf8EncodingProvider.Register();
        }

        static public HttpClient Get(string wadoUrl)
        {
            lock (httpClients)
            {
                // A null or empty URL falls back to the configured WADO URL, which then serves as
                // both the cache key and the base address.
                string key = !string.IsNullOrEmpty(wadoUrl) ? wadoUrl : ConfigHolder.WadoUrl;
                if (!httpClients.ContainsKey(key))
                {
                    var httpClient = new HttpClient();
                    httpClient.Timeout = TimeSpan.FromMinutes(3);
                    httpClient.BaseAddress = new Uri(key);
                    httpClients.Add(key, httpClient);
                }
                return httpClients[key];
            }
        }
    }
}
