/*
 * Adds to the generic book repository a query, run by the database, that returns as a list the
 * books whose genre equals the given string.
 */
using Livraria.Domain.Entities;
using Livraria.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Livraria.Infrastructure {
    public class LivroRepository(AppDbContext contexto) : GenericRepository<Livro>(contexto), ILivroRepository {

        public async Task<IEnumerable<Livro>> GetLivrosPorGenero(string genero) =>
            await Conjunto.Where(l => l.Genero == genero).ToListAsync();
    }
}
