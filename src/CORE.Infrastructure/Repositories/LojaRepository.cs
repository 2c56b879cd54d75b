/*
 * Loja repository on DBCore; RepositoryBase supplies all its reads.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Infrastructure.Repositories
{
    public class LojaRepository : RepositoryBase<Loja>, ILojaRepository
    {
        public LojaRepository(DBCore db) : base(db)
        {
        }
    }
}
