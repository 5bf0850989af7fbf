/*
 * Declares asynchronous local storage for items of T: reading all items or those matching an
 * expression filter, fetching the first match, adding, updating and deleting.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces
{
    public interface ILocalDatabaseService<T>
    {
        Task<List<T>> GetAllItems();

        Task<List<T>> GetAllItems(Expression<Func<T, bool>> filter);

        Task<T> GetFirstOrDefault(Expression<Func<T, bool>> filter);

        Task AddItem(T item);

        Task UpdateItem(T item);

        /// <summary>
        /// Deletion comes in three forms: by int id, and through two filter-based methods whose
        /// signatures are identical.
        /// </summary>
        Task DeleteItem(int id);

        Task DeleteItemFilter(Expression<Func<T, bool>> filter);

        Task DeleteItems(Expression<Func<T, bool>> filter);
    }
}
