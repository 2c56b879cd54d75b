/*
 * Funcionario repository on DBCore; RepositoryBase supplies Get, which FuncionarioService then
 * filters in memory.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Infrastructure.Repositories
{
    public class FuncionarioRepository : RepositoryBase<Funcionario>, IFuncionarioRepository
    {
        public FuncionarioRepository(DBCore db) : base(db)
        {
        }
    }
}
