/*
 * Funcionario service contract: the generic Get, plus a company's employees whose probation is
 * about to end.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IFuncionarioService : IServiceBase<Funcionario>
    {
        IEnumerable<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany);
    }
}
