using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace WordsFinder.Classes.Database
{
    /// <summary>
    /// Base of every stored record: the Id key, and the lookups of the records it refers to.
    /// </summary>
    public abstract class DbRecord
    {
        public int Id { get; set; }

        /// <summary>
        /// The record of type T with the given Id, or null when there is none.
        /// </summary>
        protected T GetForeign<T>(int id) where T : DbRecord, new()
        {
            return DbRepository.GetRepository.All<T>().FirstOrDefault(record => record.Id == id);
        }

        protected List<T> GetForeignList<T>(Expression<Func<T, bool>> predicate) where T : DbRecord, new()
        {
            return DbRepository.GetRepository.All<T>().Where(predicate).ToList();
        }
    }
}
