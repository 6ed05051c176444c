/*
 * Creates the SQLite file database if absent, then in one unit of work saves a catalog with two
 * books, lists one genre's books, updates one book and deletes the other, committing each change.
 * A second unit on a new context reads every catalog back with its books.
 */
using Livraria.Domain.Entities;
using Livraria.Infrastructure;
using Microsoft.EntityFrameworkCore;
using System;

var opcoes = new DbContextOptionsBuilder<AppDbContext>().UseSqlite("Data Source=livraria.db").Options;
var contexto = new AppDbContext(opcoes);
contexto.Database.EnsureCreated();

using (var uow = new UnitOfWork(contexto)) {
    var romance = new Livro("Iracema", "José de Alencar", "Garnier", "Romance", 30m);
    var teatro = new Livro("Gota d'Água", "Chico Buarque", "Civilização", "Teatro", 25m);
    var catalogo = new Catalogo("Clássicos") { Livros = { romance, teatro } };
    await uow.CatalogosRepo.Add(catalogo);
    // The catalog and both books in its collection are added together, so this prints 3.
    Console.WriteLine($"Guardados: {uow.Commit()}");

    foreach (var livro in await uow.LivrosRepo.GetLivrosPorGenero("Romance")) {
        Console.WriteLine($"Romance: {livro.Titulo}");
    }

    romance.Update("Iracema", "José de Alencar", "Ática", "Romance", 35m, catalogo.CatalogoId);
    uow.LivrosRepo.Update(romance);
    uow.Commit();
    uow.LivrosRepo.Delete(teatro);
    uow.Commit();
}

using (var uow = new UnitOfWork(new AppDbContext(opcoes))) {
    foreach (var catalogo in await uow.CatalogosRepo.GetAll()) {
        Console.WriteLine(catalogo.Nome);
        foreach (var livro in catalogo.Livros) {
            Console.WriteLine($"  {livro.Titulo} ({livro.Genero}) {livro.Preco}");
        }
    }
}
