/*
 * Domain entity for Cargo: an integer id and a name.
 */
using System;

namespace CORE.Domain.Entities
{
    public class Cargo
    {
        public Int32 IdCargo { get; set; }
        public String Nome { get; set; }
    }
}
