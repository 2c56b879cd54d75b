/*
 * Profile application contract; it adds nothing to the inherited generic Get.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IProfileApplication : IApplicationBase<Profile>
    {
    }
}
