using System;
using System.Windows.Forms;
using WordsFinder.Classes.Database;

namespace WordsFinder.Classes.Scenes
{
    /// <summary>
    /// Lists the particles that the analysis looks for and adds new ones.
    /// </summary>
    public partial class WordItemsScene : Scene
    {
        public WordItemsScene()
        {
            InitializeComponent();
            comboBoxType.SelectedIndex = 0;
            ShowWordItems();
        }

        private void ShowWordItems()
        {
            listBoxWordItems.Items.Clear();
            foreach (DbWordItem wordItem in DbRepository.GetRepository.All<DbWordItem>())
                listBoxWordItems.Items.Add(string.Format("{0} ({1})", wordItem.ItemValue, wordItem.Type));
        }

        /// <summary>
        /// The combo box lists prefix, suffix and root in the order of WordItemType after None;
        /// an empty value is not added.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string value = textBoxValue.Text.Trim();
            if (value.Length == 0)
                return;

            DbRepository.GetRepository.Add(new DbWordItem { ItemValue = value, Type = (WordItemType)(comboBoxType.SelectedIndex + 1) });
            textBoxValue.Clear();
            ShowWordItems();
        }
    }
}
