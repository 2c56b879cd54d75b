/*
 * Form model for one dependant of an employee: name, CPF number, birth date, kinship as both an id
 * string and a display text, audit fields and an active flag. Only the name and the CPF number
 * carry validation, and both report the ReqCargo resource message from Messages.
 */
using CORE.CrossCutting;
using System;
using System.ComponentModel.DataAnnotations;

namespace CORE.BackOffice.UI.ViewModels.Funcionario
{
    public class DependenteViewModel
    {
        [Display(Name = "Id")]
        public Int32 IdDependente { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, so a blank name fails.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nome")]
        public string Nome { get; set; }
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nº CPF")]
        public string NrCPF { get; set; }
        /// <summary>
        /// Not nullable and not Required, so a new instance holds DateTime.MinValue until a date is
        /// set.
        /// </summary>
        [Display(Name = "Data de Nascimento")]
        public DateTime DtNascimento { get; set; }
        /// <summary>
        /// The kinship id is a string rather than a number, so no numeric range check applies to
        /// it.
        /// </summary>
        [Display(Name = "Grau de Parentesco")]
        public String IdParentesco { get; set; }
        [Display(Name = "Grau de Parentesco")]
        public String Parentesco { get; set; }
        /// <summary>
        /// Data de cadastro
        /// </summary>
        [Display(Name = "Data de Criação")]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Usuário que cadastrou
        /// </summary>
        [Display(Name = "Criado Por")]
        public Int32 CreateUser { get; set; }

        /// <summary>
        /// Data da modificação
        /// </summary>
        [Display(Name = "Data de Modificação")]
        public DateTime? DateModified { get; set; }

        /// <summary>
        /// Usuário que modificou
        /// </summary>
        [Display(Name = "Modificado Por")]
        public Int32 UserModified { get; set; }

        /// <summary>
        /// Indica se o registro está ativo
        /// </summary>
        [Display(Name = "Status")]
        public Boolean FlActive { get; set; }

    }
}
