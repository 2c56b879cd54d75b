/*
 * Test support shared by the test classes. Dados seeds the test database from its static
 * constructor and loads users through the same application, service and repository chain that
 * LoginController uses. It also runs a controller's action filter on an HttpContextDeTeste whose
 * session is a plain in-memory dictionary. Tests then read the filter's Result or the controller's
 * ViewBag.
 */
using CORE.Application.Services;
using CORE.Domain.Entities;
using CORE.Domain.Service;
using CORE.Infrastructure.Repositories;
using Dapper;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace CORE.Tests
{
    /// <summary>
    /// Dados de teste, gravados uma vez no banco de testes carregado de Schema.sql.
    /// </summary>
    public static class Dados
    {
        /// <summary>
        /// Company of the seeded employees Ana, Bruno and Daniel; Carla is seeded under company 3,
        /// so per-company filters must drop her.
        /// </summary>
        public static readonly int Empresa = 2;

        static Dados()
        {
            // Seed traced through the probation query for company 2 and its five-day window. Ana
            // ends in 2 days and is listed. Bruno also ends in 2 days but was marked seen at 01:00
            // today. Daniel ends in 10 days. Carla is in company 3.
            new CORE.Infrastructure.DBCore().Connection.Execute(@"
                INSERT INTO Form (IdForm, Name, Descricao) VALUES (10, 'Cargo', 'Cargos');
                INSERT INTO Profile (IdProfile, Name) VALUES (10, 'Consulta');
                INSERT INTO ProfileXForm VALUES (10, 10, 1, 0, 1, 0);
                INSERT INTO `User` (Login, Password, IdCompany, IdProfile) VALUES ('consulta', 'ACXnnaokUxpy0bIxJYBHJQ24TRWlyrcK6JWj04NbbwLYh/ppl2cITvt0jYQXpb7gnA==', 2, 10);
                INSERT INTO Cargo (Nome) VALUES ('Gerente');
                INSERT INTO Funcionario (Nome, IdCompany, FlActive, Efetivado, FimPrimeiroPeriodoExperiencia, DtCienteVencExperiencia) VALUES
                    ('Ana', 2, 1, 0, CURDATE() + INTERVAL 2 DAY, NULL),
                    ('Bruno', 2, 1, 0, CURDATE() + INTERVAL 2 DAY, CURDATE() + INTERVAL 1 HOUR),
                    ('Daniel', 2, 1, 0, CURDATE() + INTERVAL 10 DAY, NULL),
                    ('Carla', 3, 1, 0, CURDATE() + INTERVAL 2 DAY, NULL);");
        }

        /// <summary>
        /// Builds a fresh DBCore on each call; an unknown login gives null.
        /// </summary>
        public static User Usuario(string login)
        {
            return new UserApplication(new UserService(new UserRepository(new CORE.Infrastructure.DBCore()))).SignIn(new User { Login = login });
        }

        /// <summary>
        /// Executa o filtro de ação do controller como o MVC o executa, com o usuário na sessão.
        /// </summary>
        public static ActionExecutingContext Executar(Controller controller, string action, string login)
        {
            // Steps: the user goes into the session, then the controller context is built, the
            // action is found by name, and the controller's OnActionExecuting runs. Its outcome
            // lands in contexto.Result.
            var http = new HttpContextDeTeste();
            http.Session["Usuario"] = Usuario(login);
            controller.ControllerContext = new ControllerContext(http, new RouteData(), controller);
            var descriptor = new ReflectedControllerDescriptor(controller.GetType()).FindAction(controller.ControllerContext, action);
            var contexto = new ActionExecutingContext(controller.ControllerContext, descriptor, new Dictionary<string, object>());
            ((IActionFilter)controller).OnActionExecuting(contexto);
            return contexto;
        }
    }

    /// <summary>
    /// Only Session is overridden; other HttpContextBase members keep the base behavior of throwing
    /// NotImplementedException.
    /// </summary>
    public class HttpContextDeTeste : HttpContextBase
    {
        private readonly HttpSessionStateBase _session = new SessionDeTeste();

        public override HttpSessionStateBase Session => _session;
    }

    public class SessionDeTeste : HttpSessionStateBase
    {
        private readonly Dictionary<string, object> _valores = new Dictionary<string, object>();

        public override object this[string name]
        {
            // A missing key reads as null rather than throwing, which the failed-login assertions
            // rely on.
            get => _valores.TryGetValue(name, out var valor) ? valor : null;
            set => _valores[name] = value;
        }
    }
}
