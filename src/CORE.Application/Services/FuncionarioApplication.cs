/*
 * Application wrapper for Funcionario: inherits the generic Get and forwards the
 * experience-deadline query to IFuncionarioService.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class FuncionarioApplication : ApplicationBase<Funcionario>, IFuncionarioApplication
    {
        /// <summary>
        /// This is the same object given to the base class, kept with its specific type so
        /// PrazoDeExperienciaProximoDoVencimento can be reached.
        /// </summary>
        private readonly IFuncionarioService _service;

        public FuncionarioApplication(IFuncionarioService service) : base(service)
        {
            this._service = service;
        }

        public IEnumerable<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany)
        {
            return _service.PrazoDeExperienciaProximoDoVencimento(idCompany);
        }
    }
}
