/*
 * Keeps per-visitor key/value data in process memory, keyed by a session id read from a request
 * cookie. The context-based public methods resolve that id and forward to id-based overloads,
 * which work on a shared concurrent map of maps. Values are stored as JSON strings, so every read
 * deserializes a new object. Entries stay until RemoveSession is called and are lost when the
 * process restarts.
 */
using System.Collections.Concurrent;
using System.Web;
using Newtonsoft.Json;

namespace JaltaVex.Common.Server
{
    public static class SessionStorage
    {
        /// <summary>
        /// Name of the cookie that carries the session id; this class only reads it.
        /// </summary>
        public static readonly string SessionIdCookieName = "PELMERIASessionId";

        /// <summary>
        /// Outer key is the session id; the inner map holds session key to serialized JSON value.
        /// Being static, it is shared by all requests in the process.
        /// </summary>
        private static ConcurrentDictionary<string, ConcurrentDictionary<string, string>> _sessions = new ConcurrentDictionary<string, ConcurrentDictionary<string, string>>();

        public static T GetSessionValue<T>(string key, HttpContext context = null)
        {
            string guid = GetSessionId(context);

            if (!string.IsNullOrEmpty(guid))
            {
                return GetSessionValue<T>(guid, key);
            }

            return default(T);
        }

        public static bool SessionExists(HttpContext context = null)
        {
            string guid = GetSessionId(context);

            return !string.IsNullOrEmpty(guid) ? SessionExists(guid) : false;
        }

        /// <summary>
        /// A non-empty newSessionId takes precedence over the cookie, so values can be stored under
        /// an id the request does not carry yet.
        /// </summary>
        public static void SetSessionValue<T>(string key, T value, string newSessionId = null, HttpContext context = null)
        {
            string guid = string.IsNullOrEmpty(newSessionId) ? GetSessionId(context) : newSessionId;

            if (!string.IsNullOrEmpty(guid))
            {
                SetSessionValue<T>(guid, key, value);
            }
        }

        public static void RemoveSessionValue(string key, HttpContext context = null)
        {
            string guid = GetSessionId(context);

            if (!string.IsNullOrEmpty(guid))
            {
                RemoveSessionValue(guid, key);
            }
        }

        public static void RemoveSession(HttpContext context = null)
        {
            // GetSessionId can return null here; the private overload ignores a null id.
            RemoveSession(GetSessionId(context));
        }

        public static string GetSessionId(HttpContext context = null)
        {
            // The given context is used when present, otherwise the current one; a missing
            // request, cookie collection or cookie yields null.
            return context != null ? context.Request?.Cookies?.Get(SessionIdCookieName)?.Value
                : HttpContext.Current?.Request?.Cookies?.Get(SessionIdCookieName)?.Value;
        }
        
        /// <summary>
        /// With type-name handling off, the JSON carries no type names and T alone picks the result
        /// type. A missing session or key returns default(T), e.g. 0 for int.
        /// </summary>
        public static T GetSessionValue<T>(string guid, string key)
        {
            ConcurrentDictionary<string, string> sessionsVars = null;

            if (_sessions.TryGetValue(guid, out sessionsVars))
            {
                string sessionsValue = null;
                if (sessionsVars.TryGetValue(key, out sessionsValue))
                {
                    return JsonConvert.DeserializeObject<T>(sessionsValue, new JsonSerializerSettings() { TypeNameHandling = TypeNameHandling.None }); ;
                }
            }
            return default(T);
        }

        private static void SetSessionValue<T>(string guid, string key, T value)
        {
            ConcurrentDictionary<string, string> sessionsVars = null;

            string tmp = JsonConvert.SerializeObject(value, new JsonSerializerSettings() { TypeNameHandling = TypeNameHandling.None });

            // An existing session has the key overwritten or added; otherwise a new inner map is
            // created on this first write.
            if (_sessions.TryGetValue(guid, out sessionsVars))
            {
                if (sessionsVars.ContainsKey(key))
                {
                    sessionsVars[key] = tmp;
                }
                else
                {
                    sessionsVars.TryAdd(key, tmp);
                }
            }
            else
            {
                sessionsVars = new ConcurrentDictionary<string, string>();

                sessionsVars.TryAdd(key, tmp);

                _sessions.TryAdd(guid, sessionsVars);
            }
        }

        private static void RemoveSessionValue(string guid, string key)
        {
            ConcurrentDictionary<string, string> sessionsVars = null;

            if (_sessions.TryGetValue(guid, out sessionsVars))
            {
                string value = null;
                // A missing key or session is ignored.
                sessionsVars.TryRemove(key, out value);
            }
        }

        private static void RemoveSession(string guid)
        {
            if (guid != null)
            {
                ConcurrentDictionary<string, string> sessionsVars = null;
                _sessions.TryRemove(guid, out sessionsVars);
            }
        }

        private static bool SessionExists(string guid)
        {
            lock (_sessions)
            {
                return _sessions.ContainsKey(guid);
            }
        }
    }

}
