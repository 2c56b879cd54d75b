/*
 * Fixed two-item lookup: Masculino has id 1 and Feminino has id 2.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Sexos
    /// </summary>
    public class Sexo
    {
        public Int32 IdSexo { get; set; }
        public String Nome { get; set; }

        /// <summary>
        /// Builds a new list per call, so edits made by one caller are not shared.
        /// </summary>
        public static List<Sexo> Get()
        {
            return new List<Sexo>
            {
                new Sexo { IdSexo = 1, Nome = "Masculino" },
                new Sexo { IdSexo = 2, Nome = "Feminino" }
            };
        }
    }
}
