/*
 * Cargo domain service; its empty body leaves Get to ServiceBase over the Cargo repository.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class CargoService : ServiceBase<Cargo>, ICargoService
    {
        public CargoService(ICargoRepository repository) : base(repository)
        {
        }
    }
}
