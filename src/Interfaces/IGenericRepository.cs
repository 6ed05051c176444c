/*
 * Declares data access for any reference type T, with async get, list and add, and synchronous
 * delete and update.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Livraria.Domain.Interfaces {
    public interface IGenericRepository<T> where T : class {

        Task<T> Get(int id);
        Task<IEnumerable<T>> GetAll();
        Task Add(T entity);
        void Delete(T entity);
        void Update(T entity);

    }
}
