/*
 * Catalog repository contract, identical to the generic one for catalogs.
 */
using Livraria.Domain.Entities;

namespace Livraria.Domain.Interfaces {
    public interface ICatalogoRepository : IGenericRepository<Catalogo> {
    }
}
