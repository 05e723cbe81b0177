using System;
using System.Windows.Forms;
using WordsFinder.Classes.Database;

namespace WordsFinder.Classes.Scenes
{
    /// <summary>
    /// Shows a loaded text for checking and stores it with its description and year.
    /// </summary>
    public partial class TextValidatorScene : Scene
    {
        public TextValidatorScene()
        {
            InitializeComponent();
        }

        public void Validate(string text)
        {
            textBoxText.Text = text;
        }

        private void buttonEditInWord_Click(object sender, EventArgs e)
        {
            textBoxText.Text = TextHelper.EditTextInMSWord(textBoxText.Text);
        }

        /// <summary>
        /// Stores the text and returns to the loader for the next one.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            DbRepository.GetRepository.Add(new DbText { FullText = textBoxText.Text, Description = textBoxDescription.Text, Year = (int)numericUpDownYear.Value });
            (ParentForm as FormMain).ChangeScene(new TextLoaderScene());
        }
    }
}
