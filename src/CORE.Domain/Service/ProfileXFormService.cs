/*
 * ProfileXForm domain service: it keeps the injected repository in a read-only field and exposes
 * no operations.
 */
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ProfileXFormService : IProfileXFormService
    {
        private readonly IProfileXFormRepository _repository;

        public ProfileXFormService(IProfileXFormRepository repository)
        {
            this._repository = repository;
        }
    }
}
