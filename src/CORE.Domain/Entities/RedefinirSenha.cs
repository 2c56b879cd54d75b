/*
 * Lookup with a single option, Sim, with id 1.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Opções de redefinição de senha
    /// </summary>
    public class RedefinirSenha
    {
        public Int32 IdRedefinirSenha { get; set; }
        public String Nome { get; set; }

        /// <summary>
        /// Returns a new one-item list on each call, so callers may modify it.
        /// </summary>
        public static List<RedefinirSenha> Get()
        {
            return new List<RedefinirSenha>
            {
                new RedefinirSenha { IdRedefinirSenha = 1, Nome = "Sim" }
            };
        }
    }
}
