/*
 * Drives three scenes through their controls as a user would, then checks the database: saving a
 * checked text, adding a particle, and changing a word's type.
 */
using System.Linq;
using System.Windows.Forms;
using WordsFinder.Classes.Database;
using WordsFinder.Classes.Scenes;
using Xunit;

namespace WordsFinder.Tests
{
    public class SceneTests : TestSupport
    {
        [Fact]
        public void ValidatedTextIsStoredWithDescriptionAndYear()
        {
            var validator = new TextValidatorScene();
            using (var form = ShowForm(validator))
            {
                // Validate fills the scene's text directly, without going through the loader.
                validator.Validate("Перше речення. Друге.");
                Find<TextBox>(form, "textBoxDescription").Text = "Газета";
                Find<NumericUpDown>(form, "numericUpDownYear").Value = 1995;
                Click(form, "buttonSave");
                Assert.IsType<TextLoaderScene>(CurrentScene(form));
            }
            var text = DbRepository.GetRepository.All<DbText>().Single();
            Assert.Equal("Перше речення. Друге.", text.FullText);
            Assert.Equal("Газета", text.Description);
            Assert.Equal(1995, text.Year);
        }

        [Fact]
        public void ParticleIsAddedWithItsTypeAndAnEmptyOneIsNot()
        {
            using (var form = ShowForm(new WordItemsScene()))
            {
                // A value made only of spaces must add nothing, so the list below holds exactly
                // one entry.
                Find<TextBox>(form, "textBoxValue").Text = "  ";
                Click(form, "buttonAdd");
                Find<TextBox>(form, "textBoxValue").Text = "ння";
                // The entry at index 1 must be Sufix, as both asserts below require.
                Find<ComboBox>(form, "comboBoxType").SelectedIndex = 1;
                Click(form, "buttonAdd");
                Assert.Equal(new object[] { "ння (Sufix)" }, Find<ListBox>(form, "listBoxWordItems").Items.Cast<object>());
            }
            var wordItem = DbRepository.GetRepository.All<DbWordItem>().Single();
            Assert.Equal("ння", wordItem.ItemValue);
            Assert.Equal(WordItemType.Sufix, wordItem.Type);
        }

        [Fact]
        public void WordTypeSetOnAChosenWordIsStored()
        {
            Add(new DbWord { WordValue = "переказ", Type = WordType.Normal });
            using (var form = ShowForm(new WordTypeChandingScene()))
            {
                var words = Find<ListView>(form, "listViewWords");
                // The form is shown, so selecting the first item marks the only seeded word.
                words.Items[0].Selected = true;
                Find<ComboBox>(form, "comboBoxType").SelectedItem = WordType.Ignore;
                Click(form, "buttonSetType");
                // The list shows the new type in its second column at once, before the stored
                // value is checked.
                Assert.Equal("Ignore", words.Items[0].SubItems[1].Text);
            }
            Assert.Equal(WordType.Ignore, DbRepository.GetRepository.All<DbWord>().Single().Type);
        }
    }
}
