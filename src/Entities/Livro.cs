/*
 * Holds a book's four required strings, a decimal price and a link to a Catalogo by id and by
 * reference. The constructors and Update throw ArgumentNullException for any null string. The
 * constructors leave CatalogoId at 0 and Catalogo null. Update is the only member here that sets
 * CatalogoId together with the Catalogo reference.
 */
using System;

namespace Livraria.Domain.Entities {
    public class Livro {

        /// <summary>
        /// Id is left at 0 here, unlike the overload below.
        /// </summary>
        public Livro(string titulo, string autor, string editora, string genero, decimal preco) {

            Titulo = titulo ?? throw new ArgumentNullException(nameof(titulo));
            Autor = autor ?? throw new ArgumentNullException(nameof(autor));
            Editora = editora ?? throw new ArgumentNullException(nameof(editora));
            Genero = genero ?? throw new ArgumentNullException(nameof(genero));
            Preco = preco;
        }

        public Livro(int id, string titulo, string autor, string editora, string genero, decimal preco) {
            Id = id;
            Titulo = titulo ?? throw new ArgumentNullException(nameof(titulo));
            Autor = autor ?? throw new ArgumentNullException(nameof(autor));
            Editora = editora ?? throw new ArgumentNullException(nameof(editora));
            Genero = genero ?? throw new ArgumentNullException(nameof(genero));
            Preco = preco;
        }

        /// <summary>
        /// Fields are assigned in order, so a null autor throws after Titulo has already been
        /// replaced. Preco is stored without any range check.
        /// </summary>
        public void Update(string titulo, string autor, string editora, string genero, decimal preco, int catalogoId) {

            Titulo = titulo ?? throw new ArgumentNullException(nameof(titulo));
            Autor = autor ?? throw new ArgumentNullException(nameof(autor));
            Editora = editora ?? throw new ArgumentNullException(nameof(editora));
            Genero = genero ?? throw new ArgumentNullException(nameof(genero));
            Preco = preco;
            CatalogoId = catalogoId;
            // Keeps the current Catalogo only if its id matches the new catalogoId, so the id and
            // reference don't disagree. For example, Catalogo 3 with catalogoId 5 becomes null,
            // while 3 with 3 is kept. A null Catalogo stays null.
            Catalogo = Catalogo?.CatalogoId == catalogoId ? Catalogo : null;
        }

        public int Id { get; set; }
        public string Titulo { get; set; }
        public string Autor { get; set; }
        public string Editora { get; set; }
        public string Genero { get; set; }
        public decimal Preco { get; set; }
        public Catalogo Catalogo { get; set; }
        public int CatalogoId { get; set; }
    }
}
