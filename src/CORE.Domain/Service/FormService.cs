/*
 * Form domain service; ServiceBase supplies Get on top of the injected Form repository.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class FormService : ServiceBase<Form>, IFormService
    {
        public FormService(IFormRepository repository) : base(repository)
        {
        }
    }
}
