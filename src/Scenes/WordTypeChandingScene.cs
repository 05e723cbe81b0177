/*
 * Fills the list with every stored word, keeping each record in its row's Tag, and stores the
 * WordType picked in the combo box on the selected row's word.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WordsFinder.Classes.Database;

namespace WordsFinder.Classes.Scenes
{
    /// <summary>
    /// Lists the words that the analysis found, with their types, and stores the type set on one.
    /// </summary>
    public partial class WordTypeChandingScene : Scene
    {
        public WordTypeChandingScene()
        {
            InitializeComponent();
            // The items are the boxed WordType values themselves, so the click handler can cast
            // SelectedItem straight back.
            comboBoxType.Items.AddRange(Enum.GetValues(typeof(WordType)).Cast<object>().ToArray());
            comboBoxType.SelectedIndex = 0;
            foreach (DbWord word in DbRepository.GetRepository.All<DbWord>())
                listViewWords.Items.Add(new ListViewItem(new[] { word.WordValue, word.Type.ToString() }) { Tag = word });
        }

        private void buttonSetType_Click(object sender, EventArgs e)
        {
            // With no row selected nothing changes; the list allows one selection, so index 0 is
            // it.
            if (listViewWords.SelectedItems.Count == 0)
                return;

            ListViewItem item = listViewWords.SelectedItems[0];
            DbWord word = (DbWord)item.Tag;
            word.Type = (WordType)comboBoxType.SelectedItem;
            DbRepository.GetRepository.Update(word);
            // Sub-item 1 is the type column, refreshed without reloading the list.
            item.SubItems[1].Text = word.Type.ToString();
        }
    }
}
