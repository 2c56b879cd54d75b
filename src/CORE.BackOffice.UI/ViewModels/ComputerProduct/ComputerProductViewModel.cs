/*
 * Form model for creating and editing a link between a computer and a product, with audit fields,
 * an active flag and SelectList options for both dropdowns. Each side is validated twice: its id
 * must be at least 1 and its name must be present, and both rules report the same resource message
 * from Messages.
 */
using CORE.CrossCutting;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace CORE.BackOffice.UI.ViewModels.ComputerProduct
{
    /// <summary>
    /// ViewModel usada em New e Edit 
    /// </summary>
    public class ComputerProductViewModel
    {
        [Display(Name = "Id")]
        public Int32 IDComputerXProduct { get; set; }

        /// <summary>
        /// The Range starts at 1, so an id of 0, the Int32 default when nothing was chosen, fails
        /// with the ReqComputer message.
        /// </summary>
        [Range(1, Int64.MaxValue, ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqComputer")]
        [Display(Name = "Id CPU")]
        public Int32 IdComputer { get; set; }

        /// <summary>
        /// The same rule applies to the product and is reported with ReqProduct.
        /// </summary>
        [Range(1, Int64.MaxValue, ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqProduct")]
        [Display(Name = "Id Produto")]
        public Int32 IdProduct { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only name also fails, so a post with an id but no name still
        /// gets the ReqComputer message.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqComputer")]
        [Display(Name = "CPU")]
        public String NAME_Computer { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqProduct")]
        [Display(Name = "Produto")]
        public String NAME_Product { get; set; }

        /// <summary>
        /// Data de cadastro
        /// </summary>
        [Display(Name = "Data de Criação")]
        public DateTime CREATE_DATE { get; set; }

        /// <summary>
        /// Usuário que cadastrou
        /// </summary>
        [Display(Name = "Criado Por")]
        public Int32 CREATE_USER { get; set; }

        /// <summary>
        /// Data da modificação
        /// </summary>
        [Display(Name = "Data de Modificação")]
        public DateTime? DATE_MODIFIED { get; set; }

        /// <summary>
        /// Usuário que modificou
        /// </summary>
        [Display(Name = "Modificado Por")]
        public Int32 USER_MODIFIED { get; set; }

        /// <summary>
        /// Indica se o registro está ativo
        /// </summary>
        [Display(Name = "Status")]
        public bool FL_ACTIVE { get; set; }

        [Display(Name = "CPU")]
        public SelectList Computer { get; set; }

        [Display(Name = "Product")]
        public SelectList Product { get; set; }
    }
}
