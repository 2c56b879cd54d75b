/*
 * Domain-service contract for ProfileXForm; it declares no members.
 */
namespace CORE.Domain.Interfaces.Services
{
    public interface IProfileXFormService
    {
    }
}
