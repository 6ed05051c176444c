/*
 * Gives catalogs the generic repository operations under the catalog interface, adding nothing.
 */
using Livraria.Domain.Entities;
using Livraria.Domain.Interfaces;

namespace Livraria.Infrastructure {
    public class CatalogoRepository(AppDbContext contexto) : GenericRepository<Catalogo>(contexto), ICatalogoRepository {
    }
}
