/*
 * Application-layer read contract for one entity type: Get returns a sequence of TEntity.
 */
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface IApplicationBase<TEntity> where TEntity : class
    {
        IEnumerable<TEntity> Get();
    }
}
