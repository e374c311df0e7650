using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// Serves a site folder through the stand-in web server (stubs/webserver.py) on a free local
/// port, made the program's HTTP proxy as http_proxy makes it when the program is started.
/// </summary>
static class Site
{
    public static string stubs = FindStubs(AppDomain.CurrentDomain.BaseDirectory);
    static Process server;
    static string served;

    static string FindStubs(string dir)
    {
        return Directory.Exists(Path.Combine(dir, "stubs")) ? Path.Combine(dir, "stubs") : FindStubs(Path.GetDirectoryName(dir.TrimEnd('/')));
    }

    public static void Serve(string site)
    {
        if (served == site) return;
        if (server != null) server.Kill();
        else AppDomain.CurrentDomain.DomainUnload += (s, e) => server.Kill();
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        server = Process.Start(new ProcessStartInfo("python3", "\"" + stubs + "/webserver.py\" \"" + site + "\" " + port) { UseShellExecute = false, RedirectStandardError = true });
        for (int i = 0; ; i++)
        {
            try { new TcpClient("127.0.0.1", port).Close(); break; }
            catch (SocketException) when (i < 100) { Thread.Sleep(50); }
        }
        served = site;
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
    }
}
