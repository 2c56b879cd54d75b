/*
 * Fixed lookup list of the 27 Brazilian federative units, the 26 states plus the Distrito Federal,
 * each with a numeric id and its full name; Get builds it in code and does not read the database.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Estados brasileiros
    /// </summary>
    public class Estado
    {
        /// <summary>
        /// Ids run 1 to 27 and follow the alphabetical order of Nome, so Acre is 1 and Tocantins is
        /// 27.
        /// </summary>
        public Int32 IdEstado { get; set; }
        /// <summary>
        /// Full Portuguese name with accents, not the two-letter abbreviation.
        /// </summary>
        public String Nome { get; set; }

        /// <summary>
        /// Returns a new list on every call, so changes made by one caller are not seen by the
        /// next.
        /// </summary>
        public static List<Estado> Get()
        {
            return new List<Estado>
            {
                new Estado { IdEstado = 1, Nome = "Acre" },
                new Estado { IdEstado = 2, Nome = "Alagoas" },
                new Estado { IdEstado = 3, Nome = "Amapá" },
                new Estado { IdEstado = 4, Nome = "Amazonas" },
                new Estado { IdEstado = 5, Nome = "Bahia" },
                new Estado { IdEstado = 6, Nome = "Ceará" },
                new Estado { IdEstado = 7, Nome = "Distrito Federal" },
                new Estado { IdEstado = 8, Nome = "Espírito Santo" },
                new Estado { IdEstado = 9, Nome = "Goiás" },
                new Estado { IdEstado = 10, Nome = "Maranhão" },
                new Estado { IdEstado = 11, Nome = "Mato Grosso" },
                new Estado { IdEstado = 12, Nome = "Mato Grosso do Sul" },
                new Estado { IdEstado = 13, Nome = "Minas Gerais" },
                new Estado { IdEstado = 14, Nome = "Pará" },
                new Estado { IdEstado = 15, Nome = "Paraíba" },
                new Estado { IdEstado = 16, Nome = "Paraná" },
                new Estado { IdEstado = 17, Nome = "Pernambuco" },
                new Estado { IdEstado = 18, Nome = "Piauí" },
                new Estado { IdEstado = 19, Nome = "Rio de Janeiro" },
                new Estado { IdEstado = 20, Nome = "Rio Grande do Norte" },
                new Estado { IdEstado = 21, Nome = "Rio Grande do Sul" },
                new Estado { IdEstado = 22, Nome = "Rondônia" },
                new Estado { IdEstado = 23, Nome = "Roraima" },
                new Estado { IdEstado = 24, Nome = "Santa Catarina" },
                new Estado { IdEstado = 25, Nome = "São Paulo" },
                new Estado { IdEstado = 26, Nome = "Sergipe" },
                new Estado { IdEstado = 27, Nome = "Tocantins" }
            };
        }
    }
}
