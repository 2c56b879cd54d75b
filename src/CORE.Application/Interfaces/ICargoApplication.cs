/*
 * Cargo application contract; it adds no member to the inherited generic Get.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface ICargoApplication : IApplicationBase<Cargo>
    {
    }
}
