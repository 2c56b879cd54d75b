/*
 * Search criteria for the employee listing on top of BaseViewModel: Nome, Matricula, NrCPF and a
 * nullable status, so no status need be chosen.
 */
using System.ComponentModel.DataAnnotations;


namespace CORE.BackOffice.UI.ViewModels.Funcionario
{
    public class FuncionarioFilterViewModel : BaseViewModel
    {
        [Display(Name = "Nome")]
        public string Nome { get; set; }

        [Display(Name = "Matricula")]
        public string Matricula { get; set; }
        
        [Display(Name = "Nº CPF")]
        public string NrCPF { get; set; }

        [Display(Name = "Status")]
        public bool? FlActive { get; set; }
    }
}
