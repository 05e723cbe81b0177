/*
 * Application entry point. It ensures the images, utils and files folders exist under the startup
 * path and sends unhandled exceptions to error.log. It then runs FormMain on an STA thread.
 * WriteLog is also called from other classes to append diagnostic lines.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using WordsFinder.Classes;

namespace WordsFinder
{
    internal static class Program
    {
        /// <summary>
        /// Created at startup if absent; WordWriter saves its plot image into the images folder.
        /// </summary>
        private static string[] directories = { Path.Combine(Application.StartupPath, "images"), Path.Combine(Application.StartupPath, "utils"), Path.Combine(Application.StartupPath, "files") };
        private static string ErrorLogFile = Path.Combine(Application.StartupPath, "error.log");

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            foreach (string directory in directories)
            {
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
            }

            // Exceptions from Windows Forms code on the UI thread reach
            // Application_ThreadException. Those on other threads, such as the analysis worker,
            // reach CurrentDomain_UnhandledException.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Opens the log for each call, creating it on first use or appending otherwise, then
        /// writes one line of short date, short time and text, and closes it.
        /// </summary>
        public static void WriteLog(string text)
        {
            StreamWriter writer = null;
            if (!File.Exists(ErrorLogFile))
            {
                writer = File.CreateText(ErrorLogFile);
            }
            else
            {
                writer = new StreamWriter(File.Open(ErrorLogFile, FileMode.Append, FileAccess.Write));
            }
            writer.WriteLine("{0} {1}: {2}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), text);
            writer.Close();
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ToString of the exception object logs its type, message and stack trace.
            WriteLog(e.ExceptionObject.ToString());
        }


        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Only the message is logged for UI-thread exceptions, without the stack trace.
            WriteLog(e.Exception.Message);
        }
    }

}
