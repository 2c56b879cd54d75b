/*
 * Fixed lookup of bank account types: Corrente is 1, Poupança is 2 and Salário is 3.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Tipos de conta bancária
    /// </summary>
    public class TipoConta
    {
        public Int32 IdTipoConta { get; set; }
        public String Nome { get; set; }

        /// <summary>
        /// Returns a fresh list on each call, so one caller's edits never reach another.
        /// </summary>
        public static List<TipoConta> Get()
        {
            return new List<TipoConta>
            {
                new TipoConta { IdTipoConta = 1, Nome = "Corrente" },
                new TipoConta { IdTipoConta = 2, Nome = "Poupança" },
                new TipoConta { IdTipoConta = 3, Nome = "Salário" }
            };
        }
    }
}
