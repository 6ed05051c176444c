/*
 * Wraps one entity set of the shared context: reads query the database, while Add, Update and
 * Delete only mark entities, taking effect at the next SaveChanges.
 */
using Livraria.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Livraria.Infrastructure {
    public class GenericRepository<T>(AppDbContext contexto) : IGenericRepository<T> where T : class {

        protected readonly DbSet<T> Conjunto = contexto.Set<T>();

        /// <summary>
        /// Checks tracked entities before the database, and yields null when no key matches.
        /// </summary>
        public async Task<T> Get(int id) => await Conjunto.FindAsync(id);

        public async Task<IEnumerable<T>> GetAll() => await Conjunto.ToListAsync();

        public async Task Add(T entity) => await Conjunto.AddAsync(entity);

        public void Delete(T entity) => Conjunto.Remove(entity);

        public void Update(T entity) => Conjunto.Update(entity);
    }
}
