/*
 * Checks that Livro.Update sets all six values, keeps the already attached Catalogo whose id 7
 * matches the new one, and rejects a null title with ArgumentNullException naming titulo.
 */
using Livraria.Domain.Entities;
using System;
using Xunit;

namespace Livraria.Tests {
    public class LivroTests {

        [Fact]
        public void UpdateMudaOsCamposEUmTituloNuloLanca() {
            var livro = new Livro("A", "B", "C", "D", 1m) { Catalogo = new Catalogo(7, "Loja") };

            livro.Update("Titulo", "Autor", "Editora", "Genero", 2m, 7);
            Assert.Equal(("Titulo", "Autor", "Editora", "Genero", 2m, 7),
                (livro.Titulo, livro.Autor, livro.Editora, livro.Genero, livro.Preco, livro.CatalogoId));
            Assert.NotNull(livro.Catalogo);
            Assert.Equal("titulo", Assert.Throws<ArgumentNullException>(() => livro.Update(null, "", "", "", 0m, 0)).ParamName);
        }
    }
}
