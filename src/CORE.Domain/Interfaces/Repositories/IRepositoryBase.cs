/*
 * Read contract extended by the entity repository interfaces: Get yields TEntity items.
 */
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IRepositoryBase<TEntity> where TEntity : class
    {
        IEnumerable<TEntity> Get();
    }
}
