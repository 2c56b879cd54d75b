/*
 * Form model for creating and editing a configuration key, holding a Nome and Descricao on top of
 * BaseViewModel, with no validation rules.
 */
using System.ComponentModel.DataAnnotations;

namespace CORE.BackOffice.UI.ViewModels.ConfigurationKey
{
    /// <summary>
    /// ViewModel usada em New e Edit 
    /// </summary>
    public class ConfigurationKeyViewModel : BaseViewModel
    {
        public ConfigurationKeyViewModel() : base()
        {

        }

        [Display(Name = "Nome")]
        public string Nome { get; set; }

        [Display(Name = "Descrição")]
        public string Descricao { get; set; }

    }
}
