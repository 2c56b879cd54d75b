/*
 * Funcionario contract: the generic Get, plus the employees of one company whose probation ends
 * soon.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Application.Interfaces
{
    public interface IFuncionarioApplication : IApplicationBase<Funcionario>
    {
        IEnumerable<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany);
    }
}
