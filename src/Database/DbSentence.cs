/*
 * Holds a sentence's text in a long-string column and its text's id, which Text loads through
 * GetForeign.
 */
using SubSonic.SqlGeneration.Schema;

namespace WordsFinder.Classes.Database
{
    public class DbSentence : DbRecord
    {

        [SubSonicLongString]
        public string SentanceValue { get; set; }
        public int TextId { get; set; }
        
        public DbText Text { get { return GetForeign<DbText>(TextId); } }
    }
}
