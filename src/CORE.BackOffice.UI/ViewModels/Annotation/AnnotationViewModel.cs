namespace CORE.BackOffice.UI.ViewModels.Annotation
{
    /// <summary>
    /// ViewModel das anotações do funcionário
    /// </summary>
    public class AnnotationViewModel
    {
    }
}
