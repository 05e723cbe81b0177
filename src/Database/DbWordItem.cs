/*
 * Defines a stored word-item record: a value of at most 20 characters in the generated schema, and
 * an optional WordItemType kind.
 */
using System;
using SubSonic.SqlGeneration.Schema;
using System.Data.SQLite;

namespace WordsFinder.Classes.Database
{
    public enum WordItemType
    {
        None,
        Prefix,
        Sufix,
        Root
    }

    public class DbWordItem : DbRecord
    {
        [SubSonicStringLength(20)]
        public String ItemValue { get; set; }

        /// <summary>
        /// Nullable, so a row can have no kind at all, which is distinct from WordItemType.None.
        /// </summary>
        public WordItemType? Type { get; set; }
    }
}
