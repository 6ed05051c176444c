/*
 * Exposes both repositories through one disposable unit with an int-returning Commit.
 */
using System;

namespace Livraria.Domain.Interfaces {
    public interface IUnitOfWork : IDisposable {
        ILivroRepository LivrosRepo { get; }
        ICatalogoRepository CatalogosRepo { get; }

        int Commit();
    }
}
