/*
 * Stores a word of at most 50 characters with an optional type; ToString returns just the word.
 */
using System;
using SubSonic.SqlGeneration.Schema;

namespace WordsFinder.Classes.Database
{
    public class DbWord : DbRecord
    {
        [SubSonicStringLength(50)]
        public string WordValue { get; set; }

        public WordType? Type { get; set; }

        public override string ToString()
        {
            return WordValue;
        }

    }
}
