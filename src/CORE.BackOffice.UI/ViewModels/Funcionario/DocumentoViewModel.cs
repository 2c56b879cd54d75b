using CORE.CrossCutting;
using System;
using System.ComponentModel.DataAnnotations;

namespace CORE.BackOffice.UI.ViewModels.Funcionario
{
    /// <summary>
    /// Document entry held in FuncionarioViewModel.Documentos; only Nome is validated.
    /// </summary>
    public class DocumentoViewModel
    {
        [Display(Name = "Id")]
        public Int32 IdDocumento { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nome")]
        public string Nome { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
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
