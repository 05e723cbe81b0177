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

        [Fact]
        public void HttpLinkIsDownloadedIntoFilesThenReachesTheCheckScene()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            byte[] body = Encoding.UTF8.GetBytes(Text);
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
                listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var context = listener.GetContext();
                            context.Response.ContentLength64 = body.Length;
                            if (context.Request.HttpMethod != "HEAD")
                                context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();

                Assert.Equal(Text, Load(string.Format("http://127.0.0.1:{0}/web.txt", port)));
            }
            Assert.True(File.Exists(Path.Combine(Folder, "web.txt")));
            Assert.False(File.Exists(Path.Combine(Folder, "web.txt.temp")));
        }
    }
}
