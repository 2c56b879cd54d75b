/*
 * Cargo application service: its body is empty, so its operations come from ApplicationBase over
 * ICargoService.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class CargoApplication : ApplicationBase<Cargo>, ICargoApplication
    {
        public CargoApplication(ICargoService service) : base(service)
        {
        }
    }
}
