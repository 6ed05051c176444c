/*
 * Pairs a book and a catalog repository over one context, so Commit saves their pending changes
 * together and disposing releases that context.
 */
using Livraria.Domain.Interfaces;

namespace Livraria.Infrastructure {
    public class UnitOfWork(AppDbContext contexto) : IUnitOfWork {

        public ILivroRepository LivrosRepo { get; } = new LivroRepository(contexto);
        public ICatalogoRepository CatalogosRepo { get; } = new CatalogoRepository(contexto);

        public int Commit() => contexto.SaveChanges();

        public void Dispose() => contexto.Dispose();
    }
}
