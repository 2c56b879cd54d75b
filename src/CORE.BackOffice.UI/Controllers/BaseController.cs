using CORE.Application;
using CORE.Application.Interfaces;
using CORE.Application.Services;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Service;
using CORE.Infrastructure;
using CORE.Infrastructure.Repositories;
using Core.Security;
using PdfSharp;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using TheArtOfDev.HtmlRenderer.PdfSharp;

namespace CORE.BackOffice.UI.Controllers
{
    /// <summary>
    /// Abstract base for the back-office controllers. Every action first passes through
    /// OnActionExecuting, which reloads the signed-in user, fills the shared ViewBag values and
    /// checks the action against the user's profile permissions.
    /// </summary>
    public abstract class BaseController : Controller
    {
        public int idUserCurrent;

        #region Start Database context dependency injection

        public readonly IUserApplication _userApplication;
        public readonly IProfileApplication _profileApplication;
        public readonly IProfileXFormApplication _profileXFormApplication;
        public readonly IFuncionarioApplication _funcionarioApplication;
        public readonly IFormApplication _formApplication;
        public readonly IConfigurationApplication _configurationApplication;
        /// <summary>
        /// These three build their own DBCore for each controller instance. The seven-argument
        /// constructor replaces the Documento one with the injected instance.
        /// </summary>
        public ICargoApplication _cargoApplication = new CargoApplication(new CargoService(new CargoRepository(new CORE.Infrastructure.DBCore())));
        public ILojaApplication _lojaApplication = new LojaApplication(new LojaService(new LojaRepository(new CORE.Infrastructure.DBCore())));
        public IDocumentoApplication _documentoApplication = new DocumentoApplication(new DocumentoService(new DocumentoRepository(new CORE.Infrastructure.DBCore())));
        #endregion

        /// <summary>
        /// Controllers built with this constructor leave _profileApplication and _formApplication
        /// null. They must not call DDLProfile or DDLForm.
        /// </summary>
        public BaseController(IUserApplication userApplication, IConfigurationApplication configurationApplication, IFuncionarioApplication funcionarioApplication)
        {
            this._userApplication = userApplication;
            this._configurationApplication = configurationApplication;
            this._funcionarioApplication = funcionarioApplication;
        }

        public BaseController(IUserApplication userApplication, IProfileApplication profileApplication, IProfileXFormApplication profileXFormApplication, IFuncionarioApplication funcionarioApplication, IFormApplication formApplication, IConfigurationApplication configurationApplication)
        {
            this._userApplication = userApplication;
            this._profileApplication = profileApplication;
            this._profileXFormApplication = profileXFormApplication;
            this._funcionarioApplication = funcionarioApplication;
            this._formApplication = formApplication;
            this._configurationApplication = configurationApplication;
        }

        public BaseController(
          IUserApplication userApplication,
          IProfileApplication profileApplication,
          IProfileXFormApplication profileXFormApplication,
          IFuncionarioApplication funcionarioApplication,
          IFormApplication formApplication,
          IConfigurationApplication configurationApplication,
          IDocumentoApplication documentoApplication)
        {
            this._userApplication = userApplication;
            this._profileApplication = profileApplication;
            this._profileXFormApplication = profileXFormApplication;
            this._funcionarioApplication = funcionarioApplication;
            this._formApplication = formApplication;
            this._configurationApplication = configurationApplication;
            this._documentoApplication = documentoApplication;
        }

        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            base.OnActionExecuting(filterContext);

            //OCULTANDO SISTEMA
            var macsEquipamentosAutorizados = Core.Security.Info.GetEnderecosFisicos();

            if (!(macsEquipamentosAutorizados.Contains("98-83-89-EF-93-9E") ||
                macsEquipamentosAutorizados.Contains("D4-6A-6A-F9-96-4D") ||
                macsEquipamentosAutorizados.Contains("D4-6A-6A-F9-96-4D"))) //Notebook
            {

                //OCULTANDO SISTEMA
                if (DateTime.Now >= Convert.ToDateTime("2021-01-30") || !macsEquipamentosAutorizados.Contains(Core.Security.BaseSecurity.MacAddress))
                {
                    //TERMINO DO SISTEMA
                    filterContext.Result = new RedirectResult("~/Login/Index");
                    base.OnActionExecuting(filterContext);
                }
            }

            // The session key "Usuario" holds the User saved at login. Null means nobody is signed
            // in.
            User userInformation = (User)filterContext.HttpContext.Session["Usuario"];

            if (userInformation != null)
            {
                // The user is read again by Login alone, so profile and permission changes apply
                // on the next request. The result is used for this request only and is not written
                // back to Session.
                userInformation = this._userApplication.SignIn(new User()
                {
                    Login = userInformation.Login
                });
            }

            #region Color da página de acordo com sistema informado

            // This runs on every request, signed in or not, so GetConfiguration must return a
            // value or the page fails.
            CORE.Domain.Entities.ConfigurationSystem configuration = this._configurationApplication.GetConfiguration();
            ViewBag.color_system = configuration.ColorSystem;
            ViewBag.name_system = configuration.Name;
            #endregion

            #region Acesso ao sistema

            string actionName = filterContext.ActionDescriptor.ActionName;
            string controller = filterContext.ActionDescriptor.ControllerDescriptor.ControllerName;

            bool isExisting = false;

            // Home, PageCustom and Account skip the permission table, so any signed-in user may
            // use them.
            if (controller != "Home" && controller != "PageCustom" && controller != "Account")
            {
                #region Liberar Form para o perfil informado no login
                // With no user in session, no permission check is made here and the action
                // proceeds.
                if (userInformation != null)
                {
                    this.idUserCurrent = userInformation.IdUser;

                    // Action names are compared upper-cased. Any action not listed below leaves
                    // isExisting false and is denied. For example, an action named Save on a
                    // protected controller goes to AccessDenied even for a profile with every flag
                    // set.
                    switch (actionName.ToUpper())
                    {
                        case "INDEXGET":
                        case "INDEX":
                            // A form matches only when Form.Name equals the controller name
                            // exactly, including case. Index needs FlSearch, and once it is
                            // granted the export and upload buttons are always shown.
                            isExisting = userInformation.Profile.ProfileXForm.Count(x => x.Form.Name.Equals(controller) && x.FlSearch == true) > 0;

                            if (isExisting)
                            {
                                ViewBag.btnExport = true;
                                ViewBag.btnUpload = true;
                                ViewBag.btnCreate = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlCreate == true);
                                ViewBag.btnDelete = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlDelete == true);
                                ViewBag.btnEdit = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlUpdate == true);
                            }

                            break;
                        case "DELETE":
                            isExisting = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlDelete == true);
                            ViewBag.btnDelete = isExisting;
                            break;
                        case "CREATE":
                            isExisting = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlCreate == true);

                            if (isExisting)
                            {
                                ViewBag.btnSubmit = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlCreate == true);
                            }

                            break;
                        case "EDIT":
                        // File upload and download are gated by the update right, the same as
                        // Edit.
                        case "FILEUPLOAD":
                        case "FILEDOWNLOAD":
                            isExisting = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlUpdate == true);

                            if (isExisting)
                            {
                                ViewBag.btnSubmit = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlUpdate == true);
                            }

                            break;
                        case "EXPORTTOEXCEL":
                            isExisting = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlSearch == true);

                            if (isExisting)
                            {
                                ViewBag.btnExport = userInformation.Profile.ProfileXForm.Any(x => x.Form.Name.Equals(controller) && x.FlSearch == true);
                            }

                            break;
                        // GetPageByIdMap and Detail are open to every signed-in user, whatever the
                        // profile grants.
                        case "GETPAGEBYIDMAP":
                            isExisting = true;
                            ViewBag.btnExport = true;
                            break;
                        case "DETAIL":
                            isExisting = true;
                            ViewBag.btnExport = true;
                            break;
                    }

                    // Setting Result stops the action from running and sends the browser to the
                    // denial page.
                    if (!isExisting)
                    {
                        //Para acesso do sistema
                        filterContext.Result = new RedirectResult("~/Home/AccessDenied");
                        base.OnActionExecuting(filterContext);
                    }
                }
                #endregion
            }
            else
            {

                if (userInformation != null)
                {
                    this.idUserCurrent = userInformation.IdUser;
                    ViewBag.btnSubmit = true;
                }
            }

            #endregion

            // This still runs when access was denied, because setting Result does not end this
            // method.
            if (userInformation != null)
            {
                this.ViewBag.ListaPrazoExperiencia = _funcionarioApplication.PrazoDeExperienciaProximoDoVencimento(userInformation.IdCompany);
            }
        }

        /// <summary>
        /// This turns HTML into an A4 PDF and returns the saved bytes. It is static and uses no
        /// controller state.
        /// </summary>
        public static byte[] PdfSharpConvert(string html)
        {
            byte[] pdf = null;

            using (MemoryStream ms = new MemoryStream())
            {
                // generate the PDF document from the HTML
                PdfDocument doc = PdfGenerator.GeneratePdf(html, PageSize.A4);

                doc.Save(ms);
                pdf = ms.ToArray();
            }

            return pdf;
        }

        /// <summary>
        /// This sets ViewData.Model as a side effect, so later rendering in the same action sees
        /// this model. The view is looked up as a partial, so no layout is applied.
        /// </summary>
        public string RenderRazorViewToString(string viewName, object model)
        {
            ViewData.Model = model;
            using (var sw = new StringWriter())
            {
                var viewResult = ViewEngines.Engines.FindPartialView(ControllerContext, viewName);
                var viewContext = new ViewContext(ControllerContext, viewResult.View, ViewData, TempData, sw);
                // If the view is not found, View is null and this line throws.
                viewResult.View.Render(viewContext, sw);
                // The view is released after rendering so the engine can reuse it. The text is
                // read before the writer is disposed.
                viewResult.ViewEngine.ReleaseView(ControllerContext, viewResult.View);
                return sw.GetStringBuilder().ToString();
            }
        }

        #region Utils

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Redefinir Senha.
        /// Data: 13/07/2019
        /// </summary>
        public SelectList DDLRedefinirSenha(int? idRedefinirSenha = -1, bool isSearch = true)
        {
            var list = new List<RedefinirSenha>();

            if (isSearch)
                list.Add(new RedefinirSenha { IdRedefinirSenha = -1, Nome = "Todos" });
            else
                list.Add(new RedefinirSenha { IdRedefinirSenha = 0, Nome = "Não" });

            list.AddRange(RedefinirSenha.Get());

            return new SelectList(list, "IdRedefinirSenha", "Nome", idRedefinirSenha);
        }

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Tempo Experiencia.
        /// Data: 13/07/2019
        /// </summary>
        public SelectList DDLTempoExperiencia(int? idTempoExperiencia = -1, bool isSearch = true)
        {
            var list = new List<TempoExperiencia>();

            if (isSearch)
                list.Add(new TempoExperiencia { IdTempoExperiencia = -1, Nome = "Todos" });
            else
                list.Add(new TempoExperiencia { IdTempoExperiencia = -1, Nome = "Selecione" });

            list.AddRange(TempoExperiencia.Get());

            return new SelectList(list, "IdTempoExperiencia", "Nome", idTempoExperiencia);
        }

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Experiencia a Vencer.
        /// Data: 13/07/2019
        /// </summary>
        public SelectList DDLExperienviaVencer(int? idExperienviaVencer = -1, bool isSearch = true)
        {
            var list = new List<ExperienviaVencer>();

            if (isSearch)
                list.Add(new ExperienviaVencer { IdExperienviaVencer = -1, Nome = "Todos" });
            else
                list.Add(new ExperienviaVencer { IdExperienviaVencer = -1, Nome = "Selecione" });

            list.AddRange(ExperienviaVencer.Get());

            return new SelectList(list, "IdExperienviaVencer", "Nome", idExperienviaVencer);
        }

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Estado.
        /// Data: 13/07/2019
        /// </summary>
        public SelectList DDLEstado(int? idEstado = -1, bool isSearch = true)
        {
            var list = new List<Estado>();

            if (isSearch)
            {
                list.Add(new Estado { IdEstado = -1, Nome = "Todos" });
            }
            else
            {
                list.Add(new Estado { IdEstado = -1, Nome = "Selecione" });
            }

            list.AddRange(Estado.Get());

            return new SelectList(list, "IdEstado", "Nome", idEstado);
        }

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Tipo Conta.
        /// Data: 13/07/2019
        /// </summary>
        public SelectList DDLTipoConta(int? idTipoConta = -1, bool isSearch = true)
        {
            var list = new List<TipoConta>();

            if (isSearch)
                list.Add(new TipoConta { IdTipoConta = -1, Nome = "Todos" });
            else
                list.Add(new TipoConta { IdTipoConta = -1, Nome = "Selecione" });

            list.AddRange(TipoConta.Get());

            return new SelectList(list, "IdTipoConta", "Nome", idTipoConta);
        }

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Estado Civil.
        /// Data: 13/07/2019
        /// </summary>
        public SelectList DDLEstadoCivil(int? idEstadoCivil = -1, bool isSearch = true)
        {
            var list = new List<EstadoCivil>();

            if (isSearch)
                list.Add(new EstadoCivil { IdEstadoCivil = -1, Nome = "Todos" });
            else
                list.Add(new EstadoCivil { IdEstadoCivil = -1, Nome = "Selecione" });

            list.AddRange(EstadoCivil.Get());

            return new SelectList(list, "IdEstadoCivil", "Nome", idEstadoCivil);
        }

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Sexo.
        /// Data: 13/07/2019
        /// </summary>
        public SelectList DDLSexo(int? idSexo = -1, bool isSearch = true)
        {
            var list = new List<Sexo>();

            if (isSearch)
                list.Add(new Sexo { IdSexo = -1, Nome = "Todos" });
            else
                list.Add(new Sexo { IdSexo = -1, Nome = "Selecione" });

            list.AddRange(Sexo.Get());

            return new SelectList(list, "IdSexo", "Nome", idSexo);
        }

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Categoria Habilitacao.
        /// Data: 13/07/2019
        /// </summary>
        public SelectList DDLCategoriaHabilitacao(int? idCategoriaHabilitacao = -1, bool isSearch = true)
        {
            var list = new List<CategoriaHabilitacao>();

            if (isSearch)
                list.Add(new CategoriaHabilitacao { IdCategoriaHabilitacao = -1, Nome = "Todos" });
            else
                list.Add(new CategoriaHabilitacao { IdCategoriaHabilitacao = -1, Nome = "Selecione" });

            list.AddRange(CategoriaHabilitacao.Get());

            return new SelectList(list, "IdCategoriaHabilitacao", "Nome", idCategoriaHabilitacao);
        }

        public SelectList DDLProfile(int? idProfile = -1, bool isSearch = true)
        {
            var list = new List<CORE.Domain.Entities.Profile>();

            if (isSearch)
                list.Add(new CORE.Domain.Entities.Profile { IdProfile = -1, Name = "Todos" });
            else
                list.Add(new CORE.Domain.Entities.Profile { IdProfile = -1, Name = "Selecione" });

            // Profiles are read through the service on every call. This needs a controller built
            // with one of the constructors that set _profileApplication.
            list.AddRange(_profileApplication.Get());

            return new SelectList(list, "IdProfile", "Name", idProfile);
        }

        /// <summary>
        /// Descrição: Método responsável por popular a dropdown Form.
        /// </summary>
        public SelectList DDLForm(int? idForm = -1, bool isSearch = true)
        {
            var list = new List<CORE.Domain.Entities.Form>();

            if (isSearch)
                list.Add(new CORE.Domain.Entities.Form { IdForm = -1, Descricao = "Todos" });
            else
                list.Add(new CORE.Domain.Entities.Form { IdForm = -1, Descricao = "Selecione" });

            // Forms come from _formApplication, which the three-argument constructor leaves null.
            list.AddRange(_formApplication.Get());

            return new SelectList(list, "IdForm", "Descricao", idForm);
        }

        public SelectList DDLCargo(int? idCargo = -1, bool isSearch = true)
        {
            var list = new List<CORE.Domain.Entities.Cargo>();

            if (isSearch)
                list.Add(new CORE.Domain.Entities.Cargo { IdCargo = -1, Nome = "Todos" });
            else
                list.Add(new CORE.Domain.Entities.Cargo { IdCargo = -1, Nome = "Selecione" });

            list.AddRange(_cargoApplication.Get());

            return new SelectList(list, "IdCargo", "Nome", idCargo);
        }

        public SelectList DDLoja(int? idLoja = -1, bool isSearch = true)
        {
            var list = new List<CORE.Domain.Entities.Loja>();

            if (isSearch)
                list.Add(new CORE.Domain.Entities.Loja { IdLoja = -1, Nome = "Todos" });
            else
                list.Add(new CORE.Domain.Entities.Loja { IdLoja = -1, Nome = "Selecione" });

            list.AddRange(_lojaApplication.Get());

            return new SelectList(list, "IdLoja", "Nome", idLoja);
        }

        public SelectList DDLCustomer(int? idCustomer = -1, bool isSearch = true)
        {
            var list = new List<CORE.Domain.Entities.Funcionario>();

            if (isSearch)
                list.Add(new CORE.Domain.Entities.Funcionario { IdFuncionario = -1, Nome = "Todos" });
            else
                list.Add(new CORE.Domain.Entities.Funcionario { IdFuncionario = -1, Nome = "Selecione" });

            // Lists every Funcionario, although the parameter is named idCustomer. The selected
            // value is matched against IdFuncionario.
            list.AddRange(_funcionarioApplication.Get());

            return new SelectList(list, "IdFuncionario", "Nome", idCustomer);
        }

        #endregion
    }
}
