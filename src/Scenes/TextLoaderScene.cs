/*
 * Scene where the user gives a local path or a web link; the document is read and its text handed
 * to a validator scene. Local paths are read at once. Remote links with an allowed scheme and
 * extension are first probed with a HEAD request for their size, then downloaded asynchronously to
 * a .temp file in the files folder, with progress shown in the labels and bar. On success the
 * completion handler renames the temporary file, reads it and switches scenes. fileName is shared
 * state, set on each process click and read by temporaryFileName and both download handlers.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using WordsFinder.Classes;
using WordsFinder.Classes.Readers;

namespace WordsFinder.Classes.Scenes
{
    public partial class TextLoaderScene : Scene
    {
        string fileName;

        /// <summary>
        /// Derived from fileName: "a.pdf" gives "&lt;startup&gt;\files\a.pdf.temp"; before any
        /// click it is empty.
        /// </summary>
        string temporaryFileName
        {
            get
            {
                if(fileName != null)
                    return Path.Combine(Application.StartupPath + "\\files\\", fileName + ".temp");
                return"";
            }
        }

        public TextLoaderScene()
        {
            InitializeComponent();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            var openForm = new OpenFileDialog();
            openForm.Filter = IOManager.ReaderFilterString;
            
            if (DialogResult.Cancel != openForm.ShowDialog())
                textBoxLink.Text = openForm.FileName;
        }

        /// <summary>
        /// Uses the largest unit the size reaches, with two decimals in the current culture's
        /// format; anything under 1 MiB, zero included, is in kilobytes: 1536 gives 1.50 кілобайт,
        /// 3145728 gives 3.00 мегабайт.
        /// </summary>
        private string NormalizedSize(long fileSize)
        { string units;
            double size;

            if (fileSize >= 1024 * 1024 * 1024 /*Gigabyte*/)
            {
                size = fileSize / (double)1024 / 1024 / 1024;
                units = " гігабайт";
            }
            else if (fileSize >= 1024 * 1024)
            {
                size = fileSize / (double)1024 / 1024;
                units = " мегабайт";
            }
            else 
            {
                size = fileSize / (double)1024;
                units = " кілобайт";
            }
            return size.ToString("0.00") + units;
        }

         private void buttonProcess_Click(object sender, EventArgs e)
        {
            string path = textBoxLink.Text;
            // Throws on text that is neither an absolute URI nor a rooted path; a path like
            // C:\docs\a.pdf parses as a file URI with an empty host.
            Uri uri = new Uri(path);
            fileName = uri.Segments.Last();

            var extension = Path.GetExtension(fileName);
            string[] schemes = new[] { "file", "http", "https" };
            
            // An empty host or localhost counts as local, and the raw text path, not the URI, goes
            // to the reader.
            if (uri.Host == "" || uri.Host == "localhost" ) 
            {
                var docReader = IOManager.GetReader(path);
                var nextScene = new TextValidatorScene();
                docReader.ReadDocument();
                nextScene.Validate(docReader.ReadDocument());
                var form = (ParentForm as FormMain);
                form.ChangeScene(nextScene);   
            }
            else if (schemes.Contains(uri.Scheme) && IOManager.ReaderSupportedExtensions.Contains(extension.TrimStart('.')))
            {
                // The remote branch needs one of the listed schemes and a supported extension with
                // its dot trimmed; otherwise the click does nothing.
                groupBoxFileLoading.Visible = true;
                progressBar1.Value = 0;
                labelDownloadedSize.Text = NormalizedSize(0);
                labelFileSize.Text = "";

                long fileSizeLong;
                var request = HttpWebRequest.Create(uri);
                // HEAD asks for headers only, to learn the total size before downloading.
                request.Method = "HEAD";
                WebResponse response = null;
                try
                {
                    // A failed probe is logged, and the download never starts.
                    response = request.GetResponse();
                }
                catch (Exception ex)
                {
                    Program.WriteLog(ex.Message);
                    return;
                }

                // Without a parsable Content-Length the total label stays empty.
                if (long.TryParse(response.Headers.Get("Content-Length"), out fileSizeLong))
                    labelFileSize.Text = NormalizedSize(fileSizeLong);
                response.Close();

                string filePath = Path.Combine(Application.StartupPath + "\\files\\", this.fileName);
                string temporaryFile = Path.Combine(Application.StartupPath + "\\files\\", this.temporaryFileName);
                // Clears files left by an earlier download of the same name, so the later
                // File.Move finds no target in the way.
                foreach (var file in new[] { filePath, temporaryFile })
                    if (File.Exists(file))
                        File.Delete(file);

                var client = new WebClient();
                client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                // Returns at once; the two handlers run as data arrives and when the transfer
                // ends.
                client.DownloadFileAsync(uri, this.temporaryFileName);
            }
        }


        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Shows bytes received so far in the same units as the total.
            labelDownloadedSize.Text = NormalizedSize(e.BytesReceived);
            progressBar1.Value = e.ProgressPercentage;
        }


        /// <summary>
        /// Runs whether the download finished, failed or was cancelled; a failed or cancelled
        /// download is logged and its file is not moved or read.
        /// </summary>
        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                groupBoxFileLoading.Visible = false;
                Program.WriteLog(e.Error != null ? e.Error.Message : "Download cancelled");
                return;
            }
            var tempFilePath = Path.Combine(Application.StartupPath + "\\files\\", this.temporaryFileName);
            var filePath = Path.Combine(Application.StartupPath + "\\files\\", this.fileName);
            // Only a completed download gets the final name, so a file under that name is never
            // partial.
            File.Move(tempFilePath, filePath);
            groupBoxFileLoading.Visible = false;

            var docReader = IOManager.GetReader(filePath);
            var nextScene = new TextValidatorScene();
            docReader.ReadDocument();
            nextScene.Validate(docReader.ReadDocument());
            // Needs the scene to sit in a FormMain, whose ChangeScene gets the validator scene.
            var form = (ParentForm as FormMain);
            form.ChangeScene(nextScene);        
        }
    }
}
