/*
 * Checks that a stored sentence reaches its text's fields through Text, and that a text's
 * Sentances list holds only its own sentence even when another text exists.
 */
using System.Linq;
using WordsFinder.Classes.Database;
using Xunit;

namespace WordsFinder.Tests
{
    public class DatabaseTests : TestSupport
    {
        [Fact]
        public void SentenceFindsItsTextAndTextListsItsSentences()
        {
            var text = Add(new DbText { FullText = "Одне. Друге.", Description = "опис", Year = 1990 });
            Add(new DbText { FullText = "Інше.", Description = "інше", Year = 2000 });
            var sentence = Add(new DbSentence { SentanceValue = "Одне.", TextId = text.Id });

            // Ids are checked only for being set, since emptying a table with DELETE does not
            // restart SQLite's autoincrement counter.
            Assert.True(text.Id > 0 && sentence.Id > 0);
            Assert.Equal("опис", sentence.Text.Description);
            Assert.Equal(1990, sentence.Text.Year);
            Assert.Equal(new[] { sentence.Id }, text.Sentances.Select(s => s.Id));
        }
    }
}
