/*
 * A stored text with its full body, a description of up to 400 characters, a year and an optional
 * word count. It exposes its sentences by filtering DbSentence records whose TextId equals this
 * record's Id.
 */
using System.Collections.Generic;
using SubSonic.SqlGeneration.Schema;
using System.Security.Cryptography;
using SubSonic.DataProviders;
using SubSonic;
using System.Data.SQLite;
using SubSonic.Query;

namespace WordsFinder.Classes.Database
{
    public class DbText : DbRecord
    {
        [SubSonicLongString]
        public string FullText { get; set; }

        [SubSonicStringLength(400)]
        public string Description { get; set; }
 
        public int Year { get; set; }

        public int? NumberOfWords { get; set; }

        public List< DbSentence > Sentances
        {
            get
            {
                return GetForeignList< DbSentence >( s => s.TextId == Id );
            }
        }
    }
}
