/*
 * ProfileXForm application service: it holds the injected domain service in a read-only field and
 * offers no operations.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class ProfileXFormApplication : IProfileXFormApplication
    {
        private readonly IProfileXFormService _service;

        public ProfileXFormApplication(IProfileXFormService service)
        {
            this._service = service;
        }
    }
}
