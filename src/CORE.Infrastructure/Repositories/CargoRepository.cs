/*
 * Cargo repository on a DBCore connection; its reads come entirely from RepositoryBase.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Infrastructure.Repositories
{
    public class CargoRepository : RepositoryBase<Cargo>, ICargoRepository
    {
        public CargoRepository(DBCore db) : base(db)
        {
        }
    }
}
