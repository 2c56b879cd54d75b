/*
 * Signs users into the back office. The GET action shows the form. The POST looks the login up
 * through the application, domain service and repository, then checks the password against the
 * stored hash. On success it stores the User in session under Usuario and redirects to Home.
 */
using CORE.Application.Interfaces;
using CORE.Application.Services;
using CORE.Domain.Entities;
using CORE.Domain.Service;
using CORE.Infrastructure.Repositories;
using System.Web.Helpers;
using System.Web.Mvc;

namespace CORE.BackOffice.UI.Controllers
{
    /// <summary>
    /// Login do sistema: não deriva de BaseController, cujo controle de acesso redireciona para cá.
    /// </summary>
    public class LoginController : Controller
    {
        public IUserApplication _userApplication = new UserApplication(new UserService(new UserRepository(new CORE.Infrastructure.DBCore())));

        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Index(string login, string password)
        {
            // An empty login skips the lookup and fails like an unknown one.
            User user = string.IsNullOrEmpty(login) ? null : _userApplication.SignIn(new User { Login = login });

            if (user == null || !Crypto.VerifyHashedPassword(user.Password, password))
            {
                ViewBag.Message = "Login ou senha inválidos.";
                return View();
            }

            Session["Usuario"] = user;
            return Redirect("~/Home/Index");
        }
    }
}
