using CORE.CrossCutting;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CORE.Domain.Service
{
    public class FuncionarioService : ServiceBase<Funcionario>, IFuncionarioService
    {
        public FuncionarioService(IFuncionarioRepository repository) : base(repository)
        {
        }

        /// <summary>
        /// Descrição: Funcionários ativos e não efetivados da empresa cujo período de experiência termina
        /// em menos de Parameter.QtdDiaAvisoPrazoExperiencia dias, e que ainda não foram vistos hoje.
        /// </summary>
        public IEnumerable<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany)
        {
            var inicioContagem = DateTime.Now.Date;
            var fimContagem = DateTime.Now.AddDays(1).Date.AddMinutes(-1);

            return Get().Where(x => x.IdCompany == idCompany && x.FlActive && !x.Efetivado
                && new[] { x.FimPrimeiroPeriodoExperiencia, x.FimSegundoPeriodoExperiencia, x.FimTerceiroPeriodoExperiencia }
                    .Any(fim => fim != null && (fim - inicioContagem).Value.Days < Parameter.QtdDiaAvisoPrazoExperiencia && (fim - inicioContagem).Value.Days >= 0)
                && !(x.DtCienteVencExperiencia != null && x.DtCienteVencExperiencia <= fimContagem && x.DtCienteVencExperiencia >= inicioContagem))
                .ToList();
        }
    }
}
