/*
 * Profile application service; its empty body leaves all behavior to ApplicationBase over
 * IProfileService.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class ProfileApplication : ApplicationBase<Profile>, IProfileApplication
    {
        public ProfileApplication(IProfileService service) : base(service)
        {
        }
    }
}
