/*
 * Declares a generic asynchronous CRUD contract for reference-type entities, wrapping single
 * results in Response and lists in ListResponse.
 */
using JalleNex.Portable.Models.Api;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces
{
    public interface IApiService<T> where T : class
    {
        Task<ListResponse<T>> GetAllAsync(string parametros);

        /// <summary>
        /// The id is nullable here, while UpdateAsync and DeleteAsync take a plain int.
        /// </summary>
        Task<Response<T>> GetByIdAsync(int? id);

        Task<Response<T>> AddAsync(T entity);

        Task<Response<T>> UpdateAsync(int id, T entity);

        Task<Response<T>> DeleteAsync(int id);
    }
}
