/*
 * Loja repository contract; only the generic Get of IRepositoryBase.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface ILojaRepository : IRepositoryBase<Loja>
    {
    }
}
