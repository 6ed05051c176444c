/*
 * Runs the unit of work against an in-memory SQLite database that lives only while one connection,
 * owned by the test instance, stays open. Each helper call builds a new context on that
 * connection, so data written through one unit is read back through another, and entities saved
 * earlier reach later contexts as untracked objects for update and delete.
 */
using Livraria.Domain.Entities;
using Livraria.Infrastructure;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Livraria.Tests {
    public class UnitOfWorkTests : IDisposable {

        /// <summary>
        /// A :memory: database vanishes when this connection closes, so Dispose discards each
        /// test's data.
        /// </summary>
        private readonly SqliteConnection _conexao = new("Data Source=:memory:");

        public UnitOfWorkTests() => _conexao.Open();

        public void Dispose() => _conexao.Dispose();

        private UnitOfWork NovaUnidade() {
            var contexto = new AppDbContext(new DbContextOptionsBuilder<AppDbContext>().UseSqlite(_conexao).Options);
            // Builds the schema on the first call; later calls find the tables on the shared
            // connection and do nothing.
            contexto.Database.EnsureCreated();
            return new UnitOfWork(contexto);
        }

        private async Task<Livro> Guardar(string genero) {
            // Disposing the unit frees only the context; the connection was supplied from outside,
            // so the saved rows remain.
            using var uow = NovaUnidade();
            var livro = new Livro("T", "A", "E", genero, 1m);
            await uow.CatalogosRepo.Add(new Catalogo("Loja") { Livros = { livro, new Livro("U", "A", "E", "Poesia", 1m) } });
            // The catalog and its two books are inserted together: one plus two gives 3 rows.
            Assert.Equal(3, uow.Commit());
            return livro;
        }

        [Fact]
        public async Task GuardaELeDeVolta() {
            var livro = await Guardar("Romance");
            using var uow = NovaUnidade();
            // Two books, because catalog queries auto-include the collection.
            Assert.Equal(2, (await uow.CatalogosRepo.Get(livro.CatalogoId)).Livros.Count);
            Assert.Equal(2, (await uow.LivrosRepo.GetAll()).Count());
            Assert.Null(await uow.LivrosRepo.Get(999));
        }

        [Fact]
        public async Task GetLivrosPorGeneroDaSoOsDoGenero() {
            var livro = await Guardar("Romance");
            using var uow = NovaUnidade();
            Assert.Equal(livro.Id, Assert.Single(await uow.LivrosRepo.GetLivrosPorGenero("Romance")).Id);
        }

        [Fact]
        public async Task UpdateGuardaOsNovosValores() {
            var livro = await Guardar("Romance");
            var outro = await Guardar("Drama");
            using var uow = NovaUnidade();
            livro.Update("Novo", "A", "E", "Drama", 1m, outro.CatalogoId);
            uow.LivrosRepo.Update(livro);
            uow.Commit();
            // A fresh context reads from the database rather than returning the instance just
            // changed.
            var lido = await NovaUnidade().LivrosRepo.Get(livro.Id);
            Assert.Equal(("Novo", outro.CatalogoId), (lido.Titulo, lido.CatalogoId));
        }

        [Fact]
        public async Task DeleteRemoveOLivro() {
            var livro = await Guardar("Romance");
            using var uow = NovaUnidade();
            uow.LivrosRepo.Delete(livro);
            uow.Commit();
            Assert.Null(await NovaUnidade().LivrosRepo.Get(livro.Id));
        }

        [Fact]
        public async Task CatalogoInexistenteFazCommitFalhar() {
            using var uow = NovaUnidade();
            // No catalog has id 999, so the foreign key check fails at SaveChanges.
            await uow.LivrosRepo.Add(new Livro("T", "A", "E", "Romance", 1m) { CatalogoId = 999 });
            Assert.Throws<DbUpdateException>(() => uow.Commit());
        }
    }
}
