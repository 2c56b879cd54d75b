using System.ComponentModel.DataAnnotations;

namespace CORE.BackOffice.UI.ViewModels.ConfigurationKey
{
    /// <summary>
    /// ViewModel usada no filtro da listagem de chaves
    /// </summary>
    public class ConfigurationKeyFilterViewModel : BaseViewModel
    {
        public ConfigurationKeyFilterViewModel()
        {
        }

        /// <summary>
        /// Neither field has validation attributes, so an empty filter form binds without model
        /// errors.
        /// </summary>
        [Display(Name = "Nome")]
        public string Nome { get; set; }

        [Display(Name = "Descrição")]
        public string Descricao { get; set; }
    }
}
