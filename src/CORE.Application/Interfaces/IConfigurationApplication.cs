/*
 * Application contract returning the system's configuration, its name and color, as one object.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IConfigurationApplication
    {
        ConfigurationSystem GetConfiguration();
    }
}
