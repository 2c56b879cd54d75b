/*
 * Passes the request for the single ConfigurationSystem record through ConfigurationService to
 * ConfigurationRepository, which reads the first row of the ConfigurationSystem table.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class ConfigurationApplication : IConfigurationApplication
    {
        private readonly IConfigurationService _service;

        public ConfigurationApplication(IConfigurationService service)
        {
            this._service = service;
        }

        public ConfigurationSystem GetConfiguration()
        {
            return _service.GetConfiguration();
        }
    }
}
