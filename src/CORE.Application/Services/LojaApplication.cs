/*
 * Loja application service; everything comes from ApplicationBase, built on the injected
 * ILojaService.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class LojaApplication : ApplicationBase<Loja>, ILojaApplication
    {
        public LojaApplication(ILojaService service) : base(service)
        {
        }
    }
}
