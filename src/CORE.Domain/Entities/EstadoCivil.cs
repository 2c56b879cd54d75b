/*
 * Fixed lookup list of marital statuses, with ids 1 to 5 and names that cover both genders through
 * the (a) suffix.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Estados civis
    /// </summary>
    public class EstadoCivil
    {
        public Int32 IdEstadoCivil { get; set; }
        public String Nome { get; set; }

        /// <summary>
        /// Builds a new list on each call, so callers can modify it freely.
        /// </summary>
        public static List<EstadoCivil> Get()
        {
            return new List<EstadoCivil>
            {
                new EstadoCivil { IdEstadoCivil = 1, Nome = "Solteiro(a)" },
                new EstadoCivil { IdEstadoCivil = 2, Nome = "Casado(a)" },
                new EstadoCivil { IdEstadoCivil = 3, Nome = "Divorciado(a)" },
                new EstadoCivil { IdEstadoCivil = 4, Nome = "Viúvo(a)" },
                new EstadoCivil { IdEstadoCivil = 5, Nome = "União Estável" }
            };
        }
    }
}
