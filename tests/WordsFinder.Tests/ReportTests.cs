/*
 * Builds a small result set by hand and has IOManager write the report for each output kind. The
 * set holds two texts, a particle linked to two words and sentences, and a particle with none. The
 * report is read back through the matching reader. The test checks the progress events and the
 * report's facts and totals, plus parts that appear only in the text or only in the Word report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WordsFinder.Classes;
using WordsFinder.Classes.Database;
using Xunit;

namespace WordsFinder.Tests
{
    public class ReportTests : TestSupport
    {
        [Theory]
        [InlineData("txt")]
        [InlineData("doc")]
        public void ReportHoldsParticlesWordsSentencesYearsAndTotals(string extension)
        {
            // NumberOfWords is set directly, as 4 and 2, so the report total must read 6.
            var first = Add(new DbText { FullText = "Переказ тексту. Інше речення.", Description = "Газета", Year = 1990, NumberOfWords = 4 });
            var second = Add(new DbText { FullText = "Довгий перехід.", Description = "Журнал", Year = 2000, NumberOfWords = 2 });
            var item = Add(new DbWordItem { ItemValue = "пере", Type = WordItemType.Prefix });
            Add(new DbWordItem { ItemValue = "ння", Type = WordItemType.Sufix });
            foreach (var found in new[] { new { Word = "переказ", Sentence = "Переказ тексту.", Text = first }, new { Word = "перехід", Sentence = "Довгий перехід.", Text = second } })
            {
                var word = Add(new DbWord { WordValue = found.Word, Type = WordType.Normal });
                var sentence = Add(new DbSentence { SentanceValue = found.Sentence, TextId = found.Text.Id });
                Add(new DbWordsAndWordItems { WordId = word.Id, WordItemId = item.Id });
                Add(new DbWordsAndSentences { WordId = word.Id, SentanceId = sentence.Id });
            }
            string fileName = Path.Combine(Folder, "report." + extension);
            // The start time is taken a second early to allow slack when it is compared with the
            // plot file's write time.
            DateTime start = DateTime.Now.AddSeconds(-1);

            var writer = IOManager.GetWriter(fileName);
            var progress = new List<int>();
            writer.BeginProcessing += (source, items) => progress.Add(items);
            writer.ProcessStateChanged += (source, done) => progress.Add(done);
            writer.EndProcessing += source => progress.Add(0);
            writer.WriteDocument();

            // BeginProcessing reports 2, then come progress steps 1 and 2, then the 0 that this
            // test adds on EndProcessing.
            Assert.Equal(new[] { 2, 1, 2, 0 }, progress);
            string report = IOManager.GetReader(fileName).ReadDocument();
            foreach (var fact in new[] { "\"пере\"", "переказ", "перехід", "\"Переказ тексту.\"", "Full: Газета", "Year: 1990", "Full: Журнал", "Year: 2000" })
                Assert.Contains(fact, report);
            // Whitespace, including line breaks, is allowed between each label and its number.
            Assert.Matches(new Regex(@"Всього текстів:\s+2\s+Всього слів:\s+6"), report);
            if (extension == "txt")
            {
                // The particle with no words still gets its own entry.
                Assert.Contains("частинка ння:", report);
                Assert.Contains("1990 -> 1", report);
                Assert.Contains("2000 -> 1", report);
            }
            else
            {
                Assert.Contains("Частинка \"ння\"", report);
                // libgdiplus takes the code's "images\\plot.png" as a file name beside the exe.
                Assert.True(new DirectoryInfo(Application.StartupPath).GetFiles("*plot.png").Single().LastWriteTime > start);
            }
        }
    }
}
