/*
 * Filter criteria for the computer-product listing. It holds the selected computer and product
 * ids, the SelectList options for each dropdown, and a nullable status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace CORE.BackOffice.UI.ViewModels.ComputerProduct
{
    /// <summary>
    /// ViewModel usada no filtro da listagem de produtos
    /// </summary>
    public class ComputerProductFilterViewModel
    {

        public ComputerProductFilterViewModel()
        {

        }

        public Int32 IDComputerXProduct { get; set; }

        [Display(Name = "Id CPU")]
        public Int32 IdComputer { get; set; }

        [Display(Name = "Id Produto")]
        public Int32 IdProduct { get; set; }

        [Display(Name = "CPU")]
        public SelectList Computer { get; set; }

        [Display(Name = "Produto")]
        public SelectList Product { get; set; }

        /// <summary>
        /// Nullable, unlike the edit model's flag, so the filter can carry no status choice at all.
        /// </summary>
        [Display(Name = "Status")]
        public bool? FL_ACTIVE { get; set; }
    }
}
