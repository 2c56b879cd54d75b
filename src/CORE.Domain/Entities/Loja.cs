/*
 * Domain entity for Loja: an integer id and a name.
 */
using System;

namespace CORE.Domain.Entities
{
    public class Loja
    {
        public Int32 IdLoja { get; set; }
        public String Nome { get; set; }
    }
}
