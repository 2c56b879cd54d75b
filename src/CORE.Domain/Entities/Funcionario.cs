/*
 * Employee record; FuncionarioService checks its three nullable end dates for experience periods
 * that end soon.
 */
using System;

namespace CORE.Domain.Entities
{
    public class Funcionario
    {
        public Int32 IdFuncionario { get; set; }
        public String Nome { get; set; }
        public Int32 IdCompany { get; set; }
        public Boolean FlActive { get; set; }
        public Boolean Efetivado { get; set; }
        public DateTime? FimPrimeiroPeriodoExperiencia { get; set; }
        public DateTime? FimSegundoPeriodoExperiencia { get; set; }
        public DateTime? FimTerceiroPeriodoExperiencia { get; set; }
        /// <summary>
        /// Day the deadline warning was acknowledged; an acknowledgement dated today hides the
        /// employee from the warning list.
        /// </summary>
        public DateTime? DtCienteVencExperiencia { get; set; }
    }
}
