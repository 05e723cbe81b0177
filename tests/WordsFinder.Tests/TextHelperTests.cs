/*
 * Checks how TextHelper splits text into sentences or words by advancing through the text and
 * collecting getCurrentString after each step.
 */
using System.Collections.Generic;
using WordsFinder.Classes;
using Xunit;

namespace WordsFinder.Tests
{
    public class TextHelperTests
    {
        private static List<string> Split(string text, bool words)
        {
            var helper = new TextHelper(text);
            var parts = new List<string>();
            // The loop ends when the advancing call returns null. Its return value is otherwise
            // ignored, and each part is read from getCurrentString instead.
            while ((words ? helper.getNextWord() : helper.getNextLine()) != null)
                parts.Add(helper.getCurrentString());
            return parts;
        }

        [Fact]
        public void SentencesKeepTheirEndMarksAndWordsDropSeparators()
        {
            // Sentences keep end marks such as "?!", and trailing text without a mark still
            // counts.
            Assert.Equal(new[] { "Чому?!", "Тому.", "Без крапки" }, Split("Чому?! Тому. Без крапки", false));
            Assert.Equal(new[] { "Один", "два" }, Split("Один два.", true));
            Assert.Equal(new[] { "Розділ", "перше", "речення" }, Split("Розділ\r\nперше\tречення", true));
            Assert.Equal(new[] { "Слово", "друге", "третє" }, Split(" (Слово), \"друге\"; третє!  ", true));
            // Input made only of separators yields no words.
            Assert.Empty(Split(" . ", true));
        }
    }
}
