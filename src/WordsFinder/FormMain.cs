using System;
using System.Windows.Forms;
using WordsFinder.Classes;
using WordsFinder.Classes.Scenes;

namespace WordsFinder
{
    /// <summary>
    /// The main window: shows one scene at a time, chosen from the menu or handed on by a scene.
    /// </summary>
    public partial class FormMain : Form
    {
        private Scene currentScene;

        public FormMain()
        {
            InitializeComponent();
            ChangeScene(new TextLoaderScene());
        }

        /// <summary>
        /// Takes the current scene off the form and disposes it through IDisposable, then docks the
        /// new one to fill the form.
        /// </summary>
        public void ChangeScene(Scene scene)
        {
            if (currentScene != null)
            {
                Controls.Remove(currentScene);
                ((IDisposable)currentScene).Dispose();
            }
            currentScene = scene;
            scene.Dock = DockStyle.Fill;
            Controls.Add(scene);
            scene.BringToFront();
        }

        private void toolStripMenuItemLoader_Click(object sender, EventArgs e)
        {
            ChangeScene(new TextLoaderScene());
        }

        private void toolStripMenuItemWordItems_Click(object sender, EventArgs e)
        {
            ChangeScene(new WordItemsScene());
        }

        private void toolStripMenuItemAnalyzer_Click(object sender, EventArgs e)
        {
            ChangeScene(new TextAnalyzerScene());
        }

        /// <summary>
        /// Writes the report to the chosen file; the writer's events drive the progress bar.
        /// </summary>
        private void toolStripMenuItemReport_Click(object sender, EventArgs e)
        {
            var saveForm = new SaveFileDialog();
            saveForm.Filter = IOManager.WriterFilterString;
            if (DialogResult.Cancel == saveForm.ShowDialog())
                return;

            var writer = IOManager.GetWriter(saveForm.FileName);
            writer.BeginProcessing += (source, numberOfItems) =>
            {
                progressBarReport.Maximum = numberOfItems;
                progressBarReport.Value = 0;
                progressBarReport.Visible = true;
                progressBarReport.Refresh();
            };
            writer.ProcessStateChanged += (source, processedItems) =>
            {
                progressBarReport.Value = processedItems;
                progressBarReport.Refresh();
            };
            writer.EndProcessing += source => progressBarReport.Visible = false;
            writer.WriteDocument();
        }
    }
}
