/*
 * Fixed lookup list of driving-licence categories, with numeric ids for storage and letter codes
 * for display; nothing here touches the database.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Categorias da carteira de habilitação
    /// </summary>
    public class CategoriaHabilitacao
    {
        /// <summary>
        /// Ids run 1 to 9 in list order.
        /// </summary>
        public Int32 IdCategoriaHabilitacao { get; set; }
        /// <summary>
        /// Letter code; combined codes such as AB follow the five single letters.
        /// </summary>
        public String Nome { get; set; }

        /// <summary>
        /// Builds a fresh list on each call, so a caller that edits or sorts it does not change
        /// what later calls return.
        /// </summary>
        public static List<CategoriaHabilitacao> Get()
        {
            return new List<CategoriaHabilitacao>
            {
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 1, Nome = "A" },
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 2, Nome = "B" },
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 3, Nome = "C" },
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 4, Nome = "D" },
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 5, Nome = "E" },
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 6, Nome = "AB" },
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 7, Nome = "AC" },
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 8, Nome = "AD" },
                new CategoriaHabilitacao { IdCategoriaHabilitacao = 9, Nome = "AE" }
            };
        }
    }
}
