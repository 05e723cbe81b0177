/*
 * Link table between words and sentences, each row pairing one WordId with one SentanceId. Two
 * helpers resolve the links from either side into the records they point to.
 */
using System.Collections.Generic;
using System.Linq;
using SubSonic.SqlGeneration.Schema;
using System.Data.SQLite;

namespace WordsFinder.Classes.Database
{
    public class DbWordsAndSentences : DbRecord
    {
        public int WordId { get; set; }
        public int SentanceId { get; set; }

        /// <summary>
        /// Keeps each DbWord that has at least one link to the sentence, so a word linked twice
        /// still appears once. The list is empty when the sentence has no links.
        /// </summary>
        public static List<DbWord> GetWordsBySentaceId(int sentanceId)
        {
            List<DbWord> words = new List<DbWord>();
            var links = DbRepository.GetRepository.All<DbWordsAndSentences>().Where(link => link.SentanceId == sentanceId);
            words.AddRange(DbRepository.GetRepository.All<DbWord>().AsEnumerable().Where((word) => links.Any((link) => link.WordId == word.Id)));
            return words;
        }

        /// <summary>
        /// Mirrors GetWordsBySentaceId from the word side: it returns every sentence linked at
        /// least once to the word, in the repository's order.
        /// </summary>
        public static List<DbSentence> GetSentancesByWordId(int wordId)
        {
            List<DbSentence> sentances = new List<DbSentence>();
            var links = DbRepository.GetRepository.All<DbWordsAndSentences>().Where(link => link.WordId == wordId);
            sentances.AddRange(DbRepository.GetRepository.All<DbSentence>().AsEnumerable().Where((sentance) => links.Any((link) => link.SentanceId == sentance.Id)));
            return sentances;
        }
    }
}
