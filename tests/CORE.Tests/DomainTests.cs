/*
 * Checks the domain chain against the seeded database. SignIn loads the profile with its form
 * permissions and gives null for an unknown login. The probation query for company 2 returns only
 * Ana.
 */
using CORE.Application.Services;
using CORE.Domain.Service;
using CORE.Infrastructure.Repositories;
using System.Linq;
using Xunit;

namespace CORE.Tests
{
    public class DomainTests
    {
        [Fact]
        public void SignIn_CarregaPerfilEFormularios_ELoginDesconhecidoDaNull()
        {
            var usuario = Dados.Usuario("consulta");

            Assert.Equal("Consulta", usuario.Profile.Name);
            var permissao = Assert.Single(usuario.Profile.ProfileXForm);
            Assert.Equal("Cargo", permissao.Form.Name);
            Assert.True(permissao.FlSearch && permissao.FlUpdate && !permissao.FlCreate && !permissao.FlDelete);
            Assert.Null(Dados.Usuario("ninguem"));
        }

        [Fact]
        public void PrazoDeExperiencia_SoOsDaEmpresaAVencerENaoVistosHoje()
        {
            var application = new FuncionarioApplication(new FuncionarioService(new FuncionarioRepository(new CORE.Infrastructure.DBCore())));

            var nomes = application.PrazoDeExperienciaProximoDoVencimento(Dados.Empresa).Select(x => x.Nome);

            // Bruno was marked seen today, Daniel ends in 10 days and Carla is in company 3.
            Assert.Equal(new[] { "Ana" }, nomes);
        }
    }
}
