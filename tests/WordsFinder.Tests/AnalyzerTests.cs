/*
 * Runs the text analysis end to end: it seeds texts and prefix or suffix particles, shows the
 * analyzer scene, and waits for the switch to the word type scene before reading back the words,
 * links and sentences that were stored.
 */
using System.Linq;
using WordsFinder.Classes.Database;
using WordsFinder.Classes.Scenes;
using Xunit;

namespace WordsFinder.Tests
{
    public class AnalyzerTests : TestSupport
    {
        [Fact]
        public void StoresTheWordsThatHoldParticlesWithTheirLinksAndCountsEachTextsWords()
        {
            var first = Add(new DbText { FullText = "Переказ оповідання. Один два.", Description = "перший", Year = 1990 });
            // Five words, of which only "Перехід" and "читання" carry a particle; the stored words
            // must come without the comma or capital.
            var second = Add(new DbText { FullText = "Перехід, читання і синє море!", Description = "другий", Year = 2000 });
            var prefix = Add(new DbWordItem { ItemValue = "пере", Type = WordItemType.Prefix });
            var suffix = Add(new DbWordItem { ItemValue = "ння", Type = WordItemType.Sufix });

            using (var form = ShowForm(new TextAnalyzerScene()))
            {
                // The scene changing to WordTypeChandingScene is taken as the end of the analysis.
                WaitFor(() => CurrentScene(form) is WordTypeChandingScene);
            }

            var expected = new[] { new { Word = "переказ", Item = prefix, Text = first }, new { Word = "оповідання", Item = suffix, Text = first },
                                   new { Word = "перехід", Item = prefix, Text = second }, new { Word = "читання", Item = suffix, Text = second } };
            var words = DbRepository.GetRepository.All<DbWord>().ToList();
            // Rows come back ordered by Id, so this also fixes the storing order: text by text,
            // word by word, and only words holding a particle.
            Assert.Equal(expected.Select(e => e.Word), words.Select(w => w.WordValue));
            foreach (var e in expected)
            {
                int wordId = words.Single(w => w.WordValue == e.Word).Id;
                Assert.Equal(e.Item.Id, DbWordsAndWordItems.GetWordItemsByWordId(wordId).Single().Id);
                var sentence = DbWordsAndSentences.GetSentancesByWordId(wordId).Single();
                Assert.Equal(e.Text.Id, sentence.TextId);
                // The sentence keeps the text's capitals, hence the lower-casing before the match.
                Assert.Contains(e.Word, sentence.SentanceValue.ToLower());
            }
            var texts = DbRepository.GetRepository.All<DbText>().ToList();
            // NumberOfWords counts every word, not only the stored ones: 4 for the first text and
            // 5 for the second.
            Assert.Equal(new int?[] { 4, 5 }, texts.Select(t => t.NumberOfWords));
        }

        [Fact]
        public void SentenceSharedByTwoTextsIsStoredForEachText()
        {
            var first = Add(new DbText { FullText = "Переказ готовий.", Description = "перший", Year = 1990 });
            var second = Add(new DbText { FullText = "Переказ готовий.", Description = "другий", Year = 2000 });
            Add(new DbWordItem { ItemValue = "пере", Type = WordItemType.Prefix });

            using (var form = ShowForm(new TextAnalyzerScene()))
            {
                WaitFor(() => CurrentScene(form) is WordTypeChandingScene);
            }

            int wordId = DbRepository.GetRepository.All<DbWord>().Single().Id;
            // One DbWord row for the shared word, but a sentence row for each text, in text order.
            Assert.Equal(new[] { first.Id, second.Id }, DbWordsAndSentences.GetSentancesByWordId(wordId).Select(s => s.TextId));
        }
    }
}
