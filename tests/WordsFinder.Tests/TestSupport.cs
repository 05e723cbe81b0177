/*
 * Shared base of the tests. Its constructor makes the folders and empties every table, so each
 * test starts from a blank database. Its helpers add rows, show the main window and drive controls
 * by name. WaitFor pumps messages while background work finishes. Parallel runs are turned off
 * because all tests share one database file and one files folder.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WordsFinder.Classes.Database;
using WordsFinder.Classes.Scenes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WordsFinder.Tests
{
    /// <summary>
    /// Every test starts from an empty database and the folders that Program.Main makes.
    /// </summary>
    public abstract class TestSupport
    {
        /// <summary>
        /// The files folder beside the test executable; downloads and written reports go here.
        /// </summary>
        protected static readonly string Folder = Path.Combine(Application.StartupPath, "files");

        protected TestSupport()
        {
            foreach (var folder in new[] { "images", "files" })
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, folder));
            var repository = DbRepository.GetRepository;
            using (var connection = new SQLiteConnection(ConfigurationManager.ConnectionStrings["SubSonic"].ConnectionString))
            {
                connection.Open();
                // DELETE empties the rows but keeps each table and its autoincrement counter, so
                // ids keep growing across tests.
                foreach (var table in new[] { "DbWord", "DbWordItem", "DbText", "DbSentence", "DbWordsAndSentences", "DbWordsAndWordItems" })
                    new SQLiteCommand("DELETE FROM " + table, connection).ExecuteNonQuery();
            }
        }

        protected static T Add<T>(T record) where T : DbRecord, new()
        {
            // The repository sets the record's Id on insert; returning the same object gives
            // callers that Id.
            DbRepository.GetRepository.Add(record);
            return record;
        }

        /// <summary>
        /// The main window, shown on the given scene, or on the loader it opens with.
        /// </summary>
        protected static FormMain ShowForm(Scene scene = null)
        {
            var form = new FormMain();
            // Showing the form creates its window handles, which the scenes' controls and message
            // pumping need; the caller disposes it.
            form.Show();
            if (scene != null)
                form.ChangeScene(scene);
            return form;
        }

        protected static Scene CurrentScene(FormMain form)
        {
            // Single fails unless the form holds exactly one scene among its direct controls.
            return form.Controls.OfType<Scene>().Single();
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // Searching all descendants finds controls nested in group boxes; Single fails on a
            // missing name or a duplicate.
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(Control parent, string name)
        {
            // PerformClick runs the button's Click handlers at once, on this thread.
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Pumps the form's messages until the condition holds, for at most half a minute.
        /// </summary>
        protected static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                // The deadline makes the test fail with "timed out" instead of hanging.
                Assert.True(DateTime.Now < end, "timed out");
                // Running queued window messages lets posted work and control updates move
                // forward; the 10 ms sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
