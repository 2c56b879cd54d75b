/*
 * Lookup of experience-period lengths; the id is an ordinal, not the day count, so id 3 means 60
 * days and the number has to be read from Nome.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Tempos de experiência
    /// </summary>
    public class TempoExperiencia
    {
        public Int32 IdTempoExperiencia { get; set; }
        public String Nome { get; set; }

        /// <summary>
        /// A new list is built on every call.
        /// </summary>
        public static List<TempoExperiencia> Get()
        {
            return new List<TempoExperiencia>
            {
                new TempoExperiencia { IdTempoExperiencia = 1, Nome = "30 dias" },
                new TempoExperiencia { IdTempoExperiencia = 2, Nome = "45 dias" },
                new TempoExperiencia { IdTempoExperiencia = 3, Nome = "60 dias" },
                new TempoExperiencia { IdTempoExperiencia = 4, Nome = "90 dias" }
            };
        }
    }
}
