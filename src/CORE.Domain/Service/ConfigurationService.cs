/*
 * Domain service that hands the configuration request to IConfigurationRepository unchanged and
 * returns its ConfigurationSystem object, so any error from the repository reaches the caller.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ConfigurationService : IConfigurationService
    {
        private readonly IConfigurationRepository _repository;

        public ConfigurationService(IConfigurationRepository repository)
        {
            this._repository = repository;
        }

        public ConfigurationSystem GetConfiguration()
        {
            return _repository.GetConfiguration();
        }
    }
}
