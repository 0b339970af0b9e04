/*
 * WebClient whose requests each get a 1,200,000 millisecond timeout, set when the request is
 * created.
 */
using System;
using System.Net;

namespace JaltaVex.Common
{
    public class DorroLioClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest w = base.GetWebRequest(uri);
            w.Timeout = 1200000; // 20 mins           
            return w;
        }
    }
}
