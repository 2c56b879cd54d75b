using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace CORE.BackOffice.UI.ViewModels.Cargo
{
    /// <summary>
    /// Create and edit model for a cargo; unlike the filter model it does not derive from
    /// BaseViewModel.
    /// </summary>
    public class CargoViewModel
    {
        [Display(Name = "Id")]
        public Int32 IdCargo { get; set; }

        [Required(ErrorMessage = "Nome é obrigatório!")]
        [Display(Name = "Nome")]
        public string Nome { get; set; }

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

        [Required(ErrorMessage = "Tempo de experiência é obrigatório!")]
        [Display(Name = "Tempo Experiência")]
        public Int32 IdTempoExperienciar { get; set; }

        /// <summary>
        /// Dropdown options only. A SelectList is not rebuilt from posted form values, so it must
        /// be refilled before redisplaying the view.
        /// </summary>
        [Display(Name = "Tempo Experiência")]
        public SelectList TempoExperiencia { get; set; }
    }
}
