/*
 * Starts nginx and fastcgi-mono-server4 once for the whole test class and waits until their ports
 * answer, then checks name resolution and a download against files in the stubs folder, and
 * fetches a secured ASP.NET page over HTTP. Programs that resolve names run in a private mount
 * namespace where stubs/hosts covers /etc/hosts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

// nginx with stubs/nginx.conf and fastcgi-mono-server4 serving WindowsSecurityTest, on loopback.
public sealed class WebServers : IDisposable
{
    readonly Process nginx, fastcgi;

    public WebServers()
    {
        // -p stubs is taken relative to the working folder, so nginx finds its prefix and
        // nginx.conf under Mono.Root.
        nginx = Process.Start(new ProcessStartInfo("nginx", "-p stubs -c nginx.conf") { WorkingDirectory = Mono.Root });
        fastcgi = Process.Start("fastcgi-mono-server4",
            $"/applications=/:{Path.Combine(Mono.Root, "WindowsSecurityTest")} /socket=tcp:127.0.0.1:9000");
        // Each port gets up to 100 tries 200 ms apart, about 20 seconds, before the next port is
        // polled.
        foreach (int port in new[] { 80, 8080, 9000 })
            for (int tries = 0; !Answers(port) && tries < 100; tries++)
                Thread.Sleep(200);
    }

    static bool Answers(int port)
    {
        try
        {
            using var client = new TcpClient("127.0.0.1", port);
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    public void Dispose()
    {
        // Kill(true) ends each whole process tree, children included.
        nginx.Kill(true);
        fastcgi.Kill(true);
    }
}

public class WebTests : IClassFixture<WebServers>
{
    // Runs the program with stubs/hosts bound over /etc/hosts, for its process alone.
    static string WithHosts(string dir, string name) =>
        Mono.Start(dir, null, "unshare", "-m", "sh", "-c",
            $"mount --bind '{Mono.Root}/stubs/hosts' /etc/hosts && exec mono '{Mono.Exe(name)}'").Output;

    [Fact]
    public void HostIsResolvedThroughTheHostsFile()
    {
        Assert.Equal("InterNetwork: 127.0.0.1\n", WithHosts(Mono.Folder("ResolveIP"), "ResolveIP"));
    }

    [Fact]
    public void BannerIsDownloaded()
    {
        string dir = Mono.TempDir();
        Assert.Contains("Download complete.", WithHosts(dir, "Download"));
        // The saved file must match byte for byte the one under stubs/www/mspress/images.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Mono.Root, "stubs/www/mspress/images/banner.gif")),
            File.ReadAllBytes(Path.Combine(dir, "banner.gif")));
    }

    [Fact]
    public async Task SecuredPageShowsTheWindowsUser()
    {
        using var client = new HttpClient();
        string page = await client.GetStringAsync("http://127.0.0.1:8080/WindowsSecurityTest.aspx");
        Assert.Contains("Sie haben die gesicherte Seite erreicht, " + Environment.UserName + ".", page);
        Assert.Contains("<br>Authentifizierungstyp: ", page);
        // The server runs as root, which Mono counts as the built-in administrator.
        Assert.Contains("<br>Administrator: True</span>", page);
    }
}
