/*
 * Application contract for ProfileXForm; it declares no members.
 */
namespace CORE.Application.Interfaces
{
    public interface IProfileXFormApplication
    {
    }
}
