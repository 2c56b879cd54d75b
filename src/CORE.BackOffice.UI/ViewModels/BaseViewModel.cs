namespace CORE.BackOffice.UI.ViewModels
{
    /// <summary>
    /// Base das ViewModels de filtro e cadastro
    /// </summary>
    public class BaseViewModel
    {
    }
}
