/*
 * Filter criteria for the cargo listing: an IdCargo and a Nome, on top of BaseViewModel.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CORE.BackOffice.UI.ViewModels.Cargo
{
    public class CargoFilterViewModel : BaseViewModel
    {
        public CargoFilterViewModel()
        { }

        [Display(Name = "Id")]
        public Int32 IdCargo { get; set; }

        [Display(Name = "Nome")]
        public String Nome { get; set; }
    }
}
