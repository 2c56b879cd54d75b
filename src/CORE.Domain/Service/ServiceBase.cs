/*
 * Generic domain service whose Get returns the repository's rows as they come; derived services
 * such as FuncionarioService filter that result in memory.
 */
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Domain.Service
{
    public class ServiceBase<TEntity> : IServiceBase<TEntity> where TEntity : class
    {
        private readonly IRepositoryBase<TEntity> _repository;

        public ServiceBase(IRepositoryBase<TEntity> repository)
        {
            this._repository = repository;
        }

        public IEnumerable<TEntity> Get()
        {
            return _repository.Get();
        }
    }
}
