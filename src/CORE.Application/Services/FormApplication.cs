/*
 * Form application service; everything comes from ApplicationBase, built on the injected
 * IFormService.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class FormApplication : ApplicationBase<Form>, IFormApplication
    {
        public FormApplication(IFormService service) : base(service)
        {
        }
    }
}
