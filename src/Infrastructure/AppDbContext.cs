/*
 * Exposes books and catalogs as EF Core sets over the configured database, and makes every catalog
 * query load its books too.
 */
using Livraria.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Livraria.Infrastructure {
    public class AppDbContext(DbContextOptions<AppDbContext> options) : DbContext(options) {

        public DbSet<Livro> Livros { get; set; }
        public DbSet<Catalogo> Catalogos { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder) {
            modelBuilder.Entity<Catalogo>().Navigation(c => c.Livros).AutoInclude();
        }
    }
}
