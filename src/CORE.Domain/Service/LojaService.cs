/*
 * Loja domain service; ServiceBase supplies Get on top of the injected Loja repository.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class LojaService : ServiceBase<Loja>, ILojaService
    {
        public LojaService(ILojaRepository repository) : base(repository)
        {
        }
    }
}
