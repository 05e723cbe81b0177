/*
 * Checks the loader scene's two sources: a path on disk, and an HTTP link served by a local
 * HttpListener on a background thread. A good link must reach the check scene, with the download
 * kept in the files folder. A bad link must leave the loader in place.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WordsFinder.Classes.Scenes;
using Xunit;

namespace WordsFinder.Tests
{
    public class LoaderTests : TestSupport
    {
        private const string Text = "Перше речення. Друге речення.";

        /// <summary>
        /// Types the link into the loader, presses "Опрацювати" and returns the text that the
        /// check scene shows.
        /// </summary>
        private static string Load(string link)
        {
            using (var form = ShowForm())
            {
                // Names are looked up through every nested control, so the scene's layout does not
                // matter.
                Find<TextBox>(form, "textBoxLink").Text = link;
                Click(form, "buttonProcess");
                WaitFor(() => CurrentScene(form) is TextValidatorScene);
                return Find<TextBox>(form, "textBoxText").Text;
            }
        }

        [Fact]
        public void DiskPathReachesTheCheckScene()
        {
            string path = Path.Combine(Folder, "disk.txt");
            File.WriteAllText(path, Text);
            Assert.Equal(Text, Load(path));
        }

        /// <summary>
        /// Answers HEAD with the text's size and GET with the text, but GET of a link that starts
        /// with "/missing" with 404; returns the server's address.
        /// </summary>
        private static string Serve(HttpListener listener)
        {
            // Posted continuations then run on the test thread when WaitFor pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            byte[] body = Encoding.UTF8.GetBytes(Text);
            // Port 0 lets the system pick a free port; the socket is stopped at once so the
            // HttpListener can take that port.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();

            string address = string.Format("http://127.0.0.1:{0}/", port);
            listener.Prefixes.Add(address);
            listener.Start();
            // The loop ends when the listener is disposed and GetContext throws; the thread is a
            // background one, so it never keeps the test process alive.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var context = listener.GetContext();
                        // HEAD is always answered with the size, so a "/missing" link fails only
                        // at GET time. The status code stays 200 unless set here.
                        if (context.Request.HttpMethod != "HEAD" && context.Request.Url.AbsolutePath.StartsWith("/missing"))
                            context.Response.StatusCode = 404;
                        else
                            context.Response.ContentLength64 = body.Length;
                        if (context.Request.HttpMethod != "HEAD" && context.Response.StatusCode == 200)
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return address;
        }

        [Fact]
        public void HttpLinkIsDownloadedIntoFilesThenReachesTheCheckScene()
        {
            using (var listener = new HttpListener())
            {
                Assert.Equal(Text, Load(Serve(listener) + "web.txt"));
            }
            // The file is named after the link's last segment and lands in Folder; no leftover
            // ".temp" file may remain.
            Assert.True(File.Exists(Path.Combine(Folder, "web.txt")));
            Assert.False(File.Exists(Path.Combine(Folder, "web.txt.temp")));
        }

        [Fact]
        public void FailedDownloadsAndLinksWithoutExtensionStayOnTheLoader()
        {
            using (var listener = new HttpListener())
            using (var form = ShowForm())
            {
                string address = Serve(listener);
                var groupBox = Find<GroupBox>(form, "groupBoxFileLoading");
                // The bare address has no file extension, and "missing.txt" gets a 404; each must
                // end with the loading box hidden and the loader still shown.
                foreach (string link in new[] { address, address + "missing.txt" })
                {
                    Find<TextBox>(form, "textBoxLink").Text = link;
                    Click(form, "buttonProcess");
                    WaitFor(() => !groupBox.Visible);
                    Assert.IsType<TextLoaderScene>(CurrentScene(form));
                }
            }
            // A failed download must leave no file behind.
            Assert.False(File.Exists(Path.Combine(Folder, "missing.txt")));
        }
    }
}
