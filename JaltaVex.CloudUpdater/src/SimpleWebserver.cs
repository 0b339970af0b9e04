using JaltaVex.Common;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

namespace JaltaVex.CloudUpdater
{
    public class SimpleWebServer
    {
        HttpServer httpServer;
        private Thread webThreadhttp;
        public int Start(string HtmlFile, bool Enablehttps)
        {
            // A new server is created only when none exists or the previous listener has stopped;
            // otherwise Start throws.
            if (httpServer == null || !httpServer._listener.IsListening)
            {
                httpServer = new HttpServer(File.ReadAllText(HtmlFile), Enablehttps);
                webThreadhttp = new Thread(httpServer.listen);
                webThreadhttp.Start();
            }
            else throw new Exception("HTTP Server already running!");
            return 0;
        }

        public void Stop()
        {
            if (httpServer != null && httpServer._listener.IsListening)
            {
                httpServer.sw.WriteLine();
                httpServer.sw.WriteLine("Stopping HTTP Lister...");
                httpServer._listener.Stop();
                DateTime waitStart = DateTime.Now;
                // Polls at most 30 seconds in 5-second steps, so Stop can block for up to about 30
                // seconds.
                while (httpServer._listener.IsListening && (DateTime.Now - waitStart).TotalMilliseconds < 30000)
                {
                    PlatformLogger.LogDebug("HTTP Server Thread not yet dead, waiting 5 seconds.");
                    Thread.Sleep(5000);
                }
                httpServer.sr.Close();
            }
            // Throws when the listener is still listening after the wait.
            if (httpServer != null && httpServer._listener.IsListening) throw new Exception("HTTP Thread could not be terminated.");
        }

        internal class HttpServer
        {
            public StreamWriter sw;
            public StreamReader sr;
            protected bool _https;
            public HttpListener _listener;
            private string _htmlpage;


            public HttpServer(string HTMLContent="NO CONTENT", bool httpsEnable = false)
            {
                _https = httpsEnable;
                _htmlpage = HTMLContent;
            }

            public void listen()
            {
                _listener = new HttpListener();
                _listener.Prefixes.Add("http://+:80/");
                if (_https)
                {
                    // The HTTPS prefix is added only when enabled, so plain HTTP on port 80 is
                    // always served.
                    _listener.Prefixes.Add("https://+:443/");
                }
                // The listener must be started before the processor thread, because that thread's
                // loop runs only while IsListening is true.
                _listener.Start();
                // The console process gets a status line per visitor on its standard input; sw and
                // sr are assigned only after it starts.
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = "cmd.exe";
                psi.CreateNoWindow = false;
                psi.UseShellExecute = false;
                psi.ErrorDialog = false;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                Process process = new Process();
                process.StartInfo = psi;
                process.Start();
                sw = process.StandardInput;
                sr = process.StandardOutput;
                sr.BaseStream.CopyToAsync(Stream.Null);
                process.StandardError.BaseStream.CopyToAsync(Stream.Null);
                Thread thread = new Thread(httpProcessor);
                thread.Start();
                sw.WriteLine("HTTP Server Listening...");
                sw.WriteLine();
            }

            private void httpProcessor()
            {
                try
                {
                    while (_listener.IsListening)
                    {
                        // GetContext blocks until a request arrives and is evaluated before
                        // queuing, so each request gets one work item; once the listener stops it
                        // throws, and the empty catch ends this loop.
                        ThreadPool.QueueUserWorkItem(
                            (c) =>
                            {
                                if (c is HttpListenerContext context)
                                {
                                    sw.WriteLine("New Request, IP:" + context.Request.UserHostAddress);
                                    // Closing the output stream completes the response; every
                                    // request receives the same fixed page whatever its path or
                                    // method.
                                    try
                                    {
                                        using (Stream stream = context.Response.OutputStream)
                                        {
                                            using (StreamWriter writer = new StreamWriter(stream))
                                            {
                                                writer.Write(_htmlpage);
                                                writer.Close();
                                            }
                                        }
                                    }
                                    catch (HttpListenerException)
                                    {
                                    }
                                    catch (IOException)
                                    {
                                    }
                                }
                            }, _listener.GetContext());
                    }
                }
                catch
                {
                }
            }
        }
    }
}
