/*
 * Parses a semicolon-separated string of key=value pairs into server, root, user id, password and
 * local-flag properties. IsConfigured is set only when server, root, user id and password all come
 * back non-null. Keys are matched regardless of case by upper-casing them, while values keep their
 * case and are only trimmed.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Common
{
    public class ADConnectionSettings
    {
        public ADConnectionSettings(string connStr)
        {
            try
            {
                if (!string.IsNullOrEmpty(connStr))
                {
                    Dictionary<string, string> settings = new Dictionary<string, string>();

                    string[] args = connStr.Split(';');
                    foreach (var arg in args)
                    {
                        // The limit of 2 keeps any further '=' inside the value, so "PASSWORD=a=b"
                        // gives the value "a=b"; pieces with no '=', such as the empty piece after
                        // a trailing ';', are skipped.
                        string[] keyValue = arg.Split(new char[] { '=' }, 2);
                        if (keyValue.Length == 2)
                        {
                            // Add throws on a repeated key, including ones differing only in case
                            // such as "server" and "SERVER"; the empty catch then leaves every
                            // property at its default and IsConfigured false.
                            settings.Add(keyValue[0].Trim().ToUpper(), keyValue[1].Trim());
                        }
                    }

                    Server = settings.TryGet("SERVER");
                    Root = settings.TryGet("ROOT");
                    UserId = settings.TryGet("USERID");
                    UserPassword = settings.TryGet("PASSWORD");
                    IsLocal = settings.TryGet("LOCAL") == "1";

                    if (Server != null && Root != null && UserId != null && UserPassword != null)
                    {
                        IsConfigured = true;
                    }
                }
            }
            catch { }
        }

        public bool IsConfigured { get;  set; }

        public string Server { get;  set; }
        public string Root { get;  set; }
        public string UserId { get; set; }
        public string UserPassword { get;  set; }
        public bool IsLocal { get;  set; }
    }
}
