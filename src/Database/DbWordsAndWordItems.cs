/*
 * Link records join words to word items many to many, and two lookups walk these links in either
 * direction over the repository's full tables.
 */
using System.Collections.Generic;
using System.Linq;

namespace WordsFinder.Classes.Database
{
    public class DbWordsAndWordItems : DbRecord
    {
        public int WordId { get; set; }
        public int WordItemId { get; set; }
        
        public static List<DbWord> GetWordsByWordItemId(int wordItemId)
        {
            var result = new List<DbWord>();
            // Keeps the links for this item, then every word whose Id matches any of them; words
            // are scanned rather than links, so a word linked twice is listed once, and no links
            // give an empty list.
            var wordWordItemLinks = DbRepository.GetRepository.All<DbWordsAndWordItems>().Where(link => link.WordItemId == wordItemId);
            result.AddRange( DbRepository.GetRepository.All<DbWord>().Where(word => wordWordItemLinks.Any(link => link.WordId == word.Id)));
            return result;
        }

        public static List<DbWordItem> GetWordItemsByWordId(int wordId)
        {
            var result = new List<DbWordItem>();
            // Mirror of GetWordsByWordItemId with the two ids swapped.
            var wordWordItemLinks = DbRepository.GetRepository.All<DbWordsAndWordItems>().Where(link => link.WordId == wordId);
            result.AddRange(DbRepository.GetRepository.All<DbWordItem>().Where(wordItem => wordWordItemLinks.Any(link => link.WordItemId == wordItem.Id)));
            return result;
        }


    }
}
