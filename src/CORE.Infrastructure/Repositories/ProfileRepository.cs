/*
 * Profile repository on DBCore; every read it offers comes from RepositoryBase.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Infrastructure.Repositories
{
    public class ProfileRepository : RepositoryBase<Profile>, IProfileRepository
    {
        public ProfileRepository(DBCore db) : base(db)
        {
        }
    }
}
