/*
 * ProfileXForm repository: it stores the given DBCore in a read-only field and runs no queries.
 */
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Infrastructure.Repositories
{
    public class ProfileXFormRepository : IProfileXFormRepository
    {
        private readonly DBCore _db;

        public ProfileXFormRepository(DBCore db)
        {
            this._db = db;
        }
    }
}
