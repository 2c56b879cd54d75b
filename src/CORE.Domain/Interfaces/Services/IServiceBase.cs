/*
 * Generic service contract whose only operation returns a sequence of TEntity.
 */
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IServiceBase<TEntity> where TEntity : class
    {
        IEnumerable<TEntity> Get();
    }
}
