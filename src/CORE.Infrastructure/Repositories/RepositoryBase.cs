/*
 * Generic Dapper repository; Get selects every row of the table named after the entity class.
 */
using CORE.Domain.Interfaces.Repositories;
using Dapper;
using System.Collections.Generic;

namespace CORE.Infrastructure.Repositories
{
    public class RepositoryBase<TEntity> : IRepositoryBase<TEntity> where TEntity : class
    {
        protected readonly DBCore _db;

        public RepositoryBase(DBCore db)
        {
            this._db = db;
        }

        public IEnumerable<TEntity> Get()
        {
            // For Funcionario this sends SELECT * FROM `Funcionario`, and columns map to
            // properties by name.
            return _db.Connection.Query<TEntity>("SELECT * FROM `" + typeof(TEntity).Name + "`");
        }
    }
}
