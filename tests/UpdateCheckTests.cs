/*
 * Exercises the new-version check against a local HTTP server installed as the default web proxy.
 * Check opens the form, serves the given pages while the menu item is clicked, and returns the
 * text of the dialog that appears. It returns null when no modal dialog opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace sablona.Tests
{
    public class UpdateCheckTests : FreshStart
    {
        /// <summary>
        /// The paths the program requests; they are matched without the host, because Serve keys
        /// pages by the URL path alone.
        /// </summary>
        private const string Page = "/download/PsaniNaStroji.html";
        private const string Changes = "/download/PsaniNaStroji/changes.inc";

        /// <summary>
        /// The Site is created after the form, so it is disposed first and the proxy is restored
        /// before the form closes. A FormInternetVystup yields its text box, while any other modal
        /// form is read as a message box.
        /// </summary>
        private static string Check(Dictionary<string, string> pages)
        {
            using (var form = Ui.Open())
            using (new Site(pages))
            {
                return Ui.ShownBy(Ui.Menu(form, "helpToolStripMenuItem", "jeDostupnáNováVerzeToolStripMenuItem").PerformClick,
                    d => d is FormInternetVystup ? d.Controls["richTextBox1"].Text : Ui.MessageText(d));
            }
        }

        [Fact]
        public void ANewerVersionShowsItsChanges()
        {
            // The page carries a version after the version marker, and the changes file is shown
            // in the dialog.
            var text = Check(new Dictionary<string, string>
            {
                [Page] = "<p><!--version ex: 1.0.2.0--> 1.0.2.0<br /></p>",
                [Changes] = "Nové lekce<br />Oprava chyb"
            });

            // The <br /> between the two lines comes back as a single space.
            Assert.Equal("Nové lekce Oprava chyb", text);
        }

        [Fact]
        public void APageWithoutTheVersionMarkOffersTheDownloadSite()
        {
            var text = Check(new Dictionary<string, string> { [Page] = "<p>Psaní na stroji</p>" });

            Assert.StartsWith("No data available about new version from server.", text);
        }

        [Fact]
        public void TheSameVersionOrNoAnswerShowsNothing()
        {
            Assert.Null(Check(new Dictionary<string, string> { [Page] = "<!--version ex: 1.0.2.0-->1.0.0.0<br/>" }));
            Assert.Null(Check(null));
        }

        /// <summary>The program's proxy while it lives: answers each GET with the page of the URL's path, else 404; with no pages it answers nothing.</summary>
        private sealed class Site : IDisposable
        {
            /// <summary>
            /// The prior proxy is kept so that Dispose can restore it for later tests.
            /// </summary>
            private readonly IWebProxy _before = WebRequest.DefaultWebProxy;
            /// <summary>
            /// Port 0 lets the system choose a free port, which is read back for the proxy address.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Dictionary<string, string> _pages;

            public Site(Dictionary<string, string> pages)
            {
                _pages = pages;
                _listener.Start();
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint) _listener.LocalEndpoint).Port);
                // With no pages, the listener is stopped at once, so the program's request finds
                // nothing listening.
                if (pages == null) _listener.Stop();
                else new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        using (var client = _listener.AcceptTcpClient())
                        using (var stream = client.GetStream())
                        {
                            var reader = new StreamReader(stream);
                            var path = new Uri(reader.ReadLine().Split(' ')[1]).AbsolutePath;
                            // Header lines are read and dropped up to the blank line that ends
                            // them.
                            while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                            var found = _pages.TryGetValue(path, out var page);
                            var body = Encoding.UTF8.GetBytes(found ? page : "");
                            // Content-Length and Connection: close let the client know where the
                            // body ends on this one-request connection.
                            var head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                            stream.Write(head, 0, head.Length);
                            stream.Write(body, 0, body.Length);
                        }
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }

            public void Dispose()
            {
                _listener.Stop();
                WebRequest.DefaultWebProxy = _before;
            }
        }
    }
}
