/*
 * Reads the system configuration with Dapper as the first row of ConfigurationSystem; QueryFirst
 * throws InvalidOperationException when the table has no rows.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using Dapper;

namespace CORE.Infrastructure.Repositories
{
    public class ConfigurationRepository : IConfigurationRepository
    {
        private readonly DBCore _db;

        public ConfigurationRepository(DBCore db)
        {
            this._db = db;
        }

        public ConfigurationSystem GetConfiguration()
        {
            // Any extra rows are ignored, and columns map to ConfigurationSystem properties by
            // name.
            return _db.Connection.QueryFirst<ConfigurationSystem>("SELECT * FROM `ConfigurationSystem`");
        }
    }
}
