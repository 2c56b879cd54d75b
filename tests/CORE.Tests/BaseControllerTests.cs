/*
 * Exercises BaseController through a minimal CargoController against the seeded database. It
 * covers the filter's redirects and ViewBag values per user and action, and HomeController's
 * drop-downs. It also covers partial-view rendering with a fake engine and HTML-to-PDF conversion.
 */
using CORE.Application.Services;
using CORE.BackOffice.UI.Controllers;
using CORE.Domain.Entities;
using CORE.Domain.Service;
using CORE.Infrastructure.Repositories;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using Xunit;

namespace CORE.Tests
{
    /// <summary>
    /// Controller de um cadastro, derivado de BaseController como os controllers do sistema.
    /// </summary>
    public class CargoController : BaseController
    {
        /// <summary>
        /// Gives BaseController its three application chains (users, configuration and employees),
        /// each over its own DBCore.
        /// </summary>
        public CargoController() : base(
            new UserApplication(new UserService(new UserRepository(new CORE.Infrastructure.DBCore()))),
            new ConfigurationApplication(new ConfigurationService(new ConfigurationRepository(new CORE.Infrastructure.DBCore()))),
            new FuncionarioApplication(new FuncionarioService(new FuncionarioRepository(new CORE.Infrastructure.DBCore()))))
        {
        }

        /// <summary>
        /// These actions exist only so FindAction can locate them by name; Executar runs the
        /// filter, never the action bodies.
        /// </summary>
        public ActionResult Index() { return null; }
        public ActionResult Delete() { return null; }
        public ActionResult Edit() { return null; }
    }

    public class BaseControllerTests
    {
        /// <summary>
        /// The expected URLs put the permission check first. A profile lacking the permission
        /// (consulta on Delete, admin on Cargo) gets AccessDenied. One holding it (consulta on
        /// Index or Edit) still ends at Login.
        /// </summary>
        [Theory]
        [InlineData("consulta", "Index", "~/Login/Index")]
        [InlineData("consulta", "Edit", "~/Login/Index")]
        [InlineData("consulta", "Delete", "~/Home/AccessDenied")]
        [InlineData("admin", "Index", "~/Home/AccessDenied")]
        public void Gate_LicencaRedirecionaParaLogin_EPerfilSemPermissaoParaAccessDenied(string login, string action, string url)
        {
            var contexto = Dados.Executar(new CargoController(), action, login);

            Assert.Equal(url, ((RedirectResult)contexto.Result).Url);
        }

        [Fact]
        public void Gate_Index_BotoesDoPerfilConfiguracaoEPrazoDeExperiencia()
        {
            var controller = new CargoController();

            // The theory above shows this call ends in a Login redirect, yet the ViewBag values
            // below are still set.
            Dados.Executar(controller, "Index", "consulta");

            Assert.Equal(Dados.Usuario("consulta").IdUser, controller.idUserCurrent);
            // consulta may search and update but not create or delete (see DomainTests), and these
            // four flags follow that row.
            Assert.True(controller.ViewBag.btnExport);
            Assert.False(controller.ViewBag.btnCreate);
            Assert.True(controller.ViewBag.btnEdit);
            Assert.False(controller.ViewBag.btnDelete);
            Assert.Equal("CORE BackOffice", controller.ViewBag.name_system);
            Assert.Equal("#3c8dbc", controller.ViewBag.color_system);
            // Only Ana, by the data traced in Dados for company 2, which is consulta's company.
            Assert.Equal(new[] { "Ana" }, ((IEnumerable<Funcionario>)controller.ViewBag.ListaPrazoExperiencia).Select(x => x.Nome));
        }

        [Fact]
        public void Gate_HomeEhLivreDePermissao()
        {
            var controller = new HomeController();

            // admin, refused on Cargo, reaches the Login redirect here, so Home skips the
            // permission check while btnSubmit is still set.
            var contexto = Dados.Executar(controller, "Index", "admin");

            Assert.Equal("~/Login/Index", ((RedirectResult)contexto.Result).Url);
            Assert.True(controller.ViewBag.btnSubmit);
        }

        [Fact]
        public void DropDowns_PrimeiroItemConformeIsSearch()
        {
            var controller = new HomeController();

            Assert.Equal(new[] { "Todos", "Sim" }, controller.DDLRedefinirSenha().Select(x => x.Text));
            Assert.Equal(new[] { "0:Não", "1:Sim" }, controller.DDLRedefinirSenha(0, false).Select(x => x.Value + ":" + x.Text));
            // Gerente is the Cargo row inserted by Dados's static constructor, which this test
            // does not reference itself.
            Assert.Equal(new[] { "Todos", "Gerente" }, controller.DDLCargo().Select(x => x.Text));
            Assert.Equal("Selecione", controller.DDLCargo(isSearch: false).First().Text);
        }

        [Fact]
        public void RenderRazorViewToString_RenderizaAViewParcialComOModelo()
        {
            var controller = new HomeController();
            controller.ControllerContext = new ControllerContext(new HttpContextDeTeste(), new System.Web.Routing.RouteData(), controller);
            // ViewEngines.Engines is process-wide, so the replacement stays in force for tests
            // that run later.
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new ViewEngineDeTeste());

            Assert.Equal("<p>Ana</p>", controller.RenderRazorViewToString("_Nome", "Ana"));
        }

        [Fact]
        public void PdfSharpConvert_GeraPdfA4ComMaisDeUmaPagina()
        {
            // The input is eighty one-line paragraphs, with &amp; for the decoder. On A4 (595 by
            // 842 points), the stub's 40-point margins leave 762 points, 9.5 per line, which is
            // less than an 11-point font's line height.
            var html = "<html><body>" + string.Concat(Enumerable.Range(1, 80).Select(i => "<p>Linha &amp; " + i + "</p>")) + "</body></html>";

            var pdf = PdfReader.Open(new MemoryStream(BaseController.PdfSharpConvert(html)), PdfDocumentOpenMode.Import);

            Assert.True(pdf.PageCount >= 2);
            Assert.Equal(595, Math.Round(pdf.Pages[0].Width.Point));
            Assert.Equal(842, Math.Round(pdf.Pages[0].Height.Point));
        }

        /// <summary>
        /// Acts as both engine and view: only the partial _Nome is found, full views never, and
        /// rendering writes the model inside p tags.
        /// </summary>
        private class ViewEngineDeTeste : IViewEngine, IView
        {
            public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
            {
                return partialViewName == "_Nome" ? new ViewEngineResult(this, this) : new ViewEngineResult(new string[0]);
            }

            public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
            {
                return new ViewEngineResult(new string[0]);
            }

            public void ReleaseView(ControllerContext controllerContext, IView view)
            {
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                writer.Write("<p>" + viewContext.ViewData.Model + "</p>");
            }
        }
    }
}
