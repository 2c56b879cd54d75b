/*
 * Posts logins to LoginController on a fake HttpContext. The right password redirects to Home and
 * stores the User in session. A wrong password or an empty login re-shows the view and leaves the
 * session empty.
 */
using CORE.BackOffice.UI.Controllers;
using CORE.Domain.Entities;
using System.Web.Mvc;
using System.Web.Routing;
using Xunit;

namespace CORE.Tests
{
    public class LoginControllerTests
    {
        [Theory]
        [InlineData("admin", "admin", true)]
        [InlineData("admin", "errada", false)]
        [InlineData("", "", false)]
        public void Index_Post_SenhaCertaPoeOUsuarioNaSessao(string login, string password, bool entra)
        {
            var controller = new LoginController();
            controller.ControllerContext = new ControllerContext(new HttpContextDeTeste(), new RouteData(), controller);

            var result = controller.Index(login, password);

            if (entra)
            {
                Assert.Equal("~/Home/Index", ((RedirectResult)result).Url);
                Assert.Equal("admin", ((User)controller.Session["Usuario"]).Login);
                // The session User carries the stored hash, not the typed password.
                Assert.NotEqual(password, ((User)controller.Session["Usuario"]).Password);
            }
            else
            {
                Assert.IsType<ViewResult>(result);
                Assert.Null(controller.Session["Usuario"]);
            }
        }
    }
}
