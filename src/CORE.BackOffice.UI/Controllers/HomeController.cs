/*
 * Back-office controller for the home and access-denied pages; its constructor builds every layer
 * by hand.
 */
using CORE.Application.Services;
using CORE.Domain.Service;
using CORE.Infrastructure.Repositories;
using System.Web.Mvc;

namespace CORE.BackOffice.UI.Controllers
{
    public class HomeController : BaseController
    {
        /// <summary>
        /// Each application gets its own chain of service, repository and new DBCore, so every
        /// repository uses a separate MySqlConnection, and a new set is built for every controller
        /// instance.
        /// </summary>
        public HomeController() : base(
            new UserApplication(new UserService(new UserRepository(new CORE.Infrastructure.DBCore()))),
            new ProfileApplication(new ProfileService(new ProfileRepository(new CORE.Infrastructure.DBCore()))),
            new ProfileXFormApplication(new ProfileXFormService(new ProfileXFormRepository(new CORE.Infrastructure.DBCore()))),
            new FuncionarioApplication(new FuncionarioService(new FuncionarioRepository(new CORE.Infrastructure.DBCore()))),
            new FormApplication(new FormService(new FormRepository(new CORE.Infrastructure.DBCore()))),
            new ConfigurationApplication(new ConfigurationService(new ConfigurationRepository(new CORE.Infrastructure.DBCore()))),
            new DocumentoApplication(new DocumentoService(new DocumentoRepository(new CORE.Infrastructure.DBCore()))))
        {
        }

        /// <summary>
        /// Renders the default Index view with no model.
        /// </summary>
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Renders the default AccessDenied view with no model.
        /// </summary>
        public ActionResult AccessDenied()
        {
            return View();
        }
    }
}
