/*
 * Generic application layer that passes reads of TEntity straight to an IServiceBase; derived
 * classes reuse it and add entity-specific calls.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application
{
    public class ApplicationBase<TEntity> : IApplicationBase<TEntity> where TEntity : class
    {
        private readonly IServiceBase<TEntity> _service;

        public ApplicationBase(IServiceBase<TEntity> service)
        {
            this._service = service;
        }

        /// <summary>
        /// Returns the service's sequence as is, with no filtering.
        /// </summary>
        public IEnumerable<TEntity> Get()
        {
            return _service.Get();
        }
    }
}
