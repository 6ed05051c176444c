/*
 * Holds a named catalog and its collection of Livro items. Both constructors reject a null name,
 * and only the second one sets CatalogoId.
 */
using System;
using System.Collections.ObjectModel;

namespace Livraria.Domain.Entities {

    public class Catalogo {
        /// <summary>
        /// Starts as an empty collection, so Livros is not null after either constructor unless a
        /// caller later assigns null.
        /// </summary>
        public Collection<Livro> Livros { get; set; } = new Collection<Livro>();

        public Catalogo(string nome) {
            Nome = nome ?? throw new ArgumentNullException(nameof(nome));
        }

        public Catalogo(int catalogoId, string nome) {
            Nome = nome ?? throw new ArgumentNullException(nameof(nome));
            CatalogoId = catalogoId;
        }

        public int CatalogoId { get; set; }
        public string Nome { get; set; }
    }
}
