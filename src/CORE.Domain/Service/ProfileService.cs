/*
 * Profile domain service; its empty body leaves all operations to ServiceBase over the Profile
 * repository.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ProfileService : ServiceBase<Profile>, IProfileService
    {
        public ProfileService(IProfileRepository repository) : base(repository)
        {
        }
    }
}
