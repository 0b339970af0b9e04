/*
 * Runs System.Web code without a real host by building HttpContext objects by hand, either from a
 * bare request with an optional session cookie or from a SimpleWorkerRequest subclass that maps
 * paths into a temp folder. SessionStorage keys its values by the cookie's session ID.
 * RouteValidation reads routes.json through the mapped path and sets the status code on
 * HttpContext.Current.Response.
 */
using System.Web;
using JaltaVex.Common.Server;

namespace JaltaVex.Tests.CommonServer;

public class CommonServerTests
{
    /// <summary>
    /// The cookie is added only when an ID is given; without it the context carries no session ID
    /// at all.
    /// </summary>
    static HttpContext Context(string url, string? sessionId = null)
    {
        var request = new HttpRequest("", url, "");
        if (sessionId != null)
            request.Cookies.Add(new HttpCookie(SessionStorage.SessionIdCookieName, sessionId));
        return new HttpContext(request, new HttpResponse(TextWriter.Null));
    }

    [Fact]
    public void Session_values_live_under_the_cookie_id()
    {
        var context = Context("http://host/", Guid.NewGuid().ToString());
        SessionStorage.SetSessionValue(SessionStorageKey.Culture, new[] { "de", "fr" }, context: context);

        Assert.True(SessionStorage.SessionExists(context));
        Assert.Equal(new[] { "de", "fr" }, SessionStorage.GetSessionValue<string[]>(SessionStorageKey.Culture, context));
        // RemoveSession drops the whole session, not just this key.
        SessionStorage.RemoveSession(context);
        Assert.False(SessionStorage.SessionExists(context));
    }

    [Fact]
    public void No_cookie_means_no_session()
    {
        var context = Context("http://host/");
        // With no session ID the set is ignored without an exception, and no session is created.
        SessionStorage.SetSessionValue(SessionStorageKey.Culture, "de", context: context);

        Assert.False(SessionStorage.SessionExists(context));
        Assert.Null(SessionStorage.GetSessionValue<string>(SessionStorageKey.Culture, context));
    }

    [Fact]
    public void Routes_outside_routes_json_get_404()
    {
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        File.WriteAllText(Path.Combine(dir, "routes.json"), "[\"/patients/*\", \"/about\"]");
        // Gives System.Web an application virtual path of "/", which it needs for the worker
        // request below.
        AppDomain.CurrentDomain.SetData(".appVPath", "/");
        int Status(string url)
        {
            // Each call installs a fresh context, so the status read afterwards is the one this
            // call set.
            HttpContext.Current = new HttpContext(new Worker(dir, url));
            // The app/ prefix is stripped before matching. As the cases below show, matching
            // ignores case and the query string, and * stands for exactly one segment.
            RouteValidation.HandleInvalidRoutes("app/");
            return HttpContext.Current.Response.StatusCode;
        }

        Assert.Equal(200, Status("/app/Patients/5?x=1"));
        // The app root passes even though routes.json lists no bare /.
        Assert.Equal(200, Status("/app/"));
        Assert.Equal(200, Status("/app/about?tab=2"));
        Assert.Equal(200, Status("/app/?lang=de"));
        // * covers a single segment, so a deeper path is refused.
        Assert.Equal(404, Status("/app/patients/5/edit"));
        Assert.Equal(404, Status("/other/about"));
    }

    // A request for url to an app at "/" served from dir (no ASP.NET host maps paths here).
    class Worker(string dir, string url) : System.Web.Hosting.SimpleWorkerRequest("/", dir, "", "", TextWriter.Null)
    {
        /// <summary>
        /// Turns the virtual path into a file path under dir, so routes.json is read from the temp
        /// folder.
        /// </summary>
        public override string MapPath(string path) => Path.Combine(dir, path.TrimStart('/'));
        public override string GetRawUrl() => url;
    }
}
