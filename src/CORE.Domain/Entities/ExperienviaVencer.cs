/*
 * Two-option yes/no lookup: Sim has id 1 and Não has id 2, so the choice is carried by the id, not
 * by a Boolean.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Opções de experiência a vencer
    /// </summary>
    public class ExperienviaVencer
    {
        public Int32 IdExperienviaVencer { get; set; }
        public String Nome { get; set; }

        /// <summary>
        /// Returns a new list on each call.
        /// </summary>
        public static List<ExperienviaVencer> Get()
        {
            return new List<ExperienviaVencer>
            {
                new ExperienviaVencer { IdExperienviaVencer = 1, Nome = "Sim" },
                new ExperienviaVencer { IdExperienviaVencer = 2, Nome = "Não" }
            };
        }
    }
}
