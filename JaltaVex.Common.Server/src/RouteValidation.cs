/*
 * Decides whether the current request path is one of the client-side routes and sets a 404 status
 * when it is not. Route patterns come from a JSON array of strings and are compiled into anchored,
 * case-insensitive regexes. The compiled list is cached until the file changes or goes unused for
 * a day. The requested URL is reduced to a lowercase path and stripped of the base name before
 * matching. Only the status code is set; the response is not ended.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Caching;

namespace JaltaVex.Common.Server
{
   public static class RouteValidation
   {
      /// <summary>
      /// Key under which every request shares the compiled route list in the ASP.NET cache.
      /// </summary>
      private const string CACHE_KEY = "ReactRoutes";

      public static void HandleInvalidRoutes(string urlBasename = "", HttpContext context = null, string routesJsonFile = "~/routes.json")
      {
         context = context ?? HttpContext.Current;
         urlBasename = urlBasename ?? string.Empty;

         // Normalizes the base name to a leading slash and no trailing slash, e.g. "app/" becomes
         // "/app/" here and "/app" below, while "/" becomes empty.
         if (urlBasename.Length > 1 && !urlBasename.StartsWith("/", StringComparison.Ordinal))
         {
            urlBasename = "/" + urlBasename;
         }
         if (urlBasename.Length > 0 && urlBasename.EndsWith("/", StringComparison.Ordinal))
         {
            urlBasename = urlBasename.Substring(0, urlBasename.Length - 1);
         }

         // Null when the list was never loaded or has been evicted, which triggers a reload from
         // the file.
         List<Regex> routes = (List<Regex>)context.Cache.Get(CACHE_KEY);

         if (routes == null)
         {
            string jsonFullPath = context.Server.MapPath(routesJsonFile);

            routes = JsonConvert.DeserializeObject<List<string>>(File.ReadAllText(jsonFullPath))
                        .Select(r => new Regex("^" + Regex.Escape(r).Replace("\\*", "[^/]+") + "$", RegexOptions.IgnoreCase))
                        .ToList();

            // The file dependency evicts the list when the JSON file changes, and the sliding
            // one-day expiration drops it after a day without reads.
            context.Cache.Add(CACHE_KEY, routes, new CacheDependency(jsonFullPath), Cache.NoAbsoluteExpiration, TimeSpan.FromDays(1), CacheItemPriority.Normal, null);
         }
         
         // Prefers the URL recorded before any rewrite, then the undecoded URL, then the raw URL.
         var requestedUrl = context.Request.ServerVariables.Get("HTTP_X_ORIGINAL_URL")
            ?? context.Request.ServerVariables.Get("UNENCODED_URL")
            ?? context.Request.RawUrl;
         string requestPath = requestedUrl;

         // An absolute URL keeps only its path. A relative one is cut at the first '?', e.g.
         // "/App/Users/42?tab=1" ends as "/app/users/42".
         if (!requestedUrl.StartsWith("/") && Uri.TryCreate(requestedUrl, UriKind.Absolute, out Uri uriWithAbsolutePath))
         {
            requestPath = uriWithAbsolutePath.AbsolutePath;
         }
         else if (Uri.TryCreate(requestedUrl, UriKind.Relative, out Uri uriWithRelativePath))
         {
            requestPath = uriWithRelativePath.ToString().Split('?')[0];
         }
         requestPath = requestPath?.ToLowerInvariant();

         // if base url is provided, remove it from requested path
         // so React router can work well
         if (!string.IsNullOrEmpty(urlBasename) && requestPath.StartsWith(urlBasename, StringComparison.OrdinalIgnoreCase))
         {
            // E.g. base "/app" turns "/app/users/42" into "/users/42", and "/app" alone into an
            // empty path, which counts as a match below.
            requestPath = requestPath.Substring(urlBasename.Length);
         }

         // The empty path, the root and the usual default documents always pass without consulting
         // the route list.
         bool routeMatch = string.IsNullOrEmpty(requestPath)
                  || requestPath == "/"
                  || requestPath == "/index.html"
                  || requestPath == "/index.aspx"
                  || requestPath == "/default.aspx"
                  || routes.Any(r => r.IsMatch(requestPath));

         if (!routeMatch)
            context.Response.StatusCode = 404;
      }
   }
}
