/*
 * Adds an async query to the Livro repository that returns books selected by a Genero string.
 */
using Livraria.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Livraria.Domain.Interfaces {
    public interface ILivroRepository : IGenericRepository<Livro> {

        Task<IEnumerable<Livro>> GetLivrosPorGenero(string genero);
    }
}
