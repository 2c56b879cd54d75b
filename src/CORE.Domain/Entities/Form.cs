/*
 * Domain entity for Form: an integer id, a name and a description.
 */
using System;

namespace CORE.Domain.Entities
{
    public class Form
    {
        public Int32 IdForm { get; set; }
        public String Name { get; set; }
        public String Descricao { get; set; }
    }
}
