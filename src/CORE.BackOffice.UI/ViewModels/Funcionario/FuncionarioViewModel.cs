/*
 * Holds one employee record for the back-office forms: personal data, address, documents, bank
 * details, audit fields, lookup choices, and the related documents, dependants and annotations,
 * with data-annotation rules applied during model validation. Most lookups come as three members:
 * a SelectList with the options, an id that Range requires to be at least 1, and a name that
 * Required demands, so both the id and the name must be posted. AlertaExperiencia is the only
 * logic; it combines the active and Efetivado flags, three trial-period end dates and the
 * acknowledgement date to decide whether a trial-period warning shows today.
 */
using CORE.BackOffice.UI.ViewModels.Annotation;
using CORE.CrossCutting;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace CORE.BackOffice.UI.ViewModels.Funcionario
{
    public class FuncionarioViewModel
    {
        [Display(Name = "Id")]
        public Int32 IdFuncionario { get; set; }

        [Display(Name = "Cargo")]
        public SelectList Cargo { get; set; }

        /// <summary>
        /// Range runs from 1, so an IdCargo of 0, the Int32 default, fails with the ReqCargo
        /// message, while any positive Int32 passes because the long upper bound is never reached.
        /// </summary>
        [Range(1, Int64.MaxValue, ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Id Cargo")]
        public Int32 IdCargo { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, so a posted IdCargo without its
        /// name still fails.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Cargo")]
        public String NomeCargo { get; set; }

        [Display(Name = "Loja")]
        public SelectList Loja { get; set; }

        /// <summary>
        /// This is the same pairing as IdCargo and NomeCargo, reported with the ReqLoja message.
        /// </summary>
        [Range(1, Int64.MaxValue, ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Id Loja")]
        public Int32 IdLoja { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Loja")]
        public String NomeLoja { get; set; }

        /// <summary>
        /// Nome and most required fields below report the ReqCargo resource message, so they share
        /// one message text.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nome")]
        public string Nome { get; set; }
        
        /// <summary>
        /// Nullable and unvalidated, so the Matricula may be left empty.
        /// </summary>
        [Display(Name = "Matricula")]
        public Int32? Matricula { get; set; }
        
        [Display(Name = "Nome Pai")]
        public string NomePai { get; set; }
        
        [Display(Name = "Nome Mãe")]
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        public string NomeMae { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nascimento")]
        public DateTime DtNascimento { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nacionalidade")]
        public string Nacionalidade { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Naturalidade")]
        public string Naturalidade { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Data Admissão")]
        public DateTime DtAdmissao { get; set; }

        /// <summary>
        /// Acknowledgement date for the trial-period warning, without Display or validation;
        /// AlertaExperiencia only lets an acknowledgement dated today silence the warning.
        /// </summary>
        public DateTime? DtCienteVencExperiencia { get; set; }
        
        [Display(Name = "Data Demissão")]
        public DateTime? DtDemissao { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "CEP")]
        public string Cep { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Logradouro")]
        public string Logradouro { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Número")]
        public string Numero { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Bairro")]
        public string Bairro { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Cidade")]
        public string Cidade { get; set; }
        
        [Display(Name = "Nº Telefone")]
        public string NrTelefone { get; set; }
        
        [Display(Name = "Nº Celular")]
        public string NrCelular { get; set; }

        /// <summary>
        /// After the @ comes one name without dots, followed by one or more dot segments of 2 or 3
        /// word characters. A domain ending in a four-letter segment such as .info fails, as does
        /// any dotted subdomain longer than 3 characters. The attribute accepts null and empty
        /// text, so the e-mail stays optional.
        /// </summary>
        [Display(Name = "E-mail")]
        [RegularExpression(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$", ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ValidationFormatEmail")]
        public string Email { get; set; }
    
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nº CPF")]
        public string NrCPF { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Emissão CPF")]
        public DateTime DtEmissaoCPF { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nº RG")]
        public string NrRG { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Expedição RG")]
        public DateTime DtExpedicaoRG { get; set; }
        
        [Display(Name = "Nº PIS/PASEP")]
        public long? NrPisNrPasep { get; set; }

        /// <summary>
        /// Required on a nullable int means null fails, so a CTPS number must be posted even though
        /// the type allows none. The same holds for SerieCTPS and the electoral fields below.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nº CTPS")]
        public int? NrCTPS { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Serie CTPS")]
        public int? SerieCTPS { get; set; }
        
        /// <summary>
        /// The value must be exactly 2 characters when given; null passes because the field is not
        /// Required.
        /// </summary>
        [StringLength(2, MinimumLength = 2, ErrorMessage = "É necessário informar 2 caracteres.")]
        [Display(Name = "UF CTPS")]
        public string UfCTPS { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Emissão CTPS")]
        public DateTime DtEmissaoCTPS { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Nº Titulo de Eleitor")]
        public long? NrTituloEleitoral { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Zona Eleitoral")]
        public int? ZonaEleitoral { get; set; }
        
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Seção Eleitoral")]
        public int? SecaoEleitoral { get; set; }
        
        /// <summary>
        /// From here to Conta the fields are nullable and unvalidated, so all of them are optional.
        /// </summary>
        [Display(Name = "Nº Certificado Reservista")]
        public int? NrCertificadoReservista { get; set; }
        
        [Display(Name = "Nº CNH")]
        public long? NrCNH { get; set; }

        [Display(Name = "Primeira Habilitação")]
        public DateTime? DtPrimeiraCNH { get; set; }
        
        [Display(Name = "Vencimento CNH")]
        public DateTime? DtVencimentoCNH { get; set; }
        
        [Display(Name = "Banco")]
        public int? Banco { get; set; }
        
        [Display(Name = "Agência")]
        public int? Agencia { get; set; }
        
        [Display(Name = "Conta")]
        public int? Conta { get; set; }
        
        /// <summary>
        /// The salary is kept as text, and only its presence is checked, with no numeric format
        /// rule here.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqCargo")]
        [Display(Name = "Salario Base")]
        public String SalarioBase { get; set; }
        
        /// <summary>
        /// Data de cadastro
        /// </summary>
        [Display(Name = "Data de Criação")]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Usuário que cadastrou
        /// </summary>
        [Display(Name = "Criado Por")]
        public Int32 CreateUser { get; set; }

        /// <summary>
        /// Data da modificação
        /// </summary>
        [Display(Name = "Data de Modificação")]
        public DateTime? DateModified { get; set; }

        /// <summary>
        /// Usuário que modificou
        /// </summary>
        [Display(Name = "Modificado Por")]
        public Int32 UserModified { get; set; }

        /// <summary>
        /// Indica se o registro está ativo
        /// </summary>
        [Display(Name = "Status")]
        public Boolean FlActive { get; set; }

        [Display(Name = "Venc Experiência Ciente Por")]
        public Int32 UserCienteVencExperiencia { get; set; }

        [Display(Name = "Sexo")]
        public SelectList Sexo { get; set; }

        /// <summary>
        /// Sexo follows the lookup pattern but reports the ReqLoja message, as do the Estado Civil,
        /// Tipo Conta, Estado and experience-choice rules below.
        /// </summary>
        [Range(1, Int64.MaxValue, ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Id Sexo")]
        public Int32 IdSexo { get; set; }

        [Display(Name = "Categoria Habilitação")]
        public SelectList CategoriaHabilitacao { get; set; }

        /// <summary>
        /// Without a Range, an IdCategoriaHabilitacao of 0 passes validation, so this lookup is
        /// optional, unlike the others.
        /// </summary>
        [Display(Name = "Id Categoria Habilitação")]
        public Int32 IdCategoriaHabilitacao { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Sexo")]
        public String NomeSexo { get; set; }

        [Display(Name = "Estado Civil")]
        public SelectList EstadoCivil { get; set; }

        [Range(1, Int64.MaxValue, ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Id Estado Civil")]
        public Int32 IdEstadoCivil { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Estado Civil")]
        public String NomeEstadoCivil { get; set; }



        [Display(Name = "Tipo Conta")]
        public SelectList TipoConta { get; set; }

        [Range(1, Int64.MaxValue, ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Id Tipo Conta")]
        public Int32 IdTipoConta { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Tipo Conta")]
        public String NomeTipoConta { get; set; }

        [Display(Name = "Estado")]
        public SelectList Estado { get; set; }

        [Range(1, Int64.MaxValue, ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Id Estado")]
        public Int32 IdEstado { get; set; }

        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Estado")]
        public String NomeEstado { get; set; }

        [Display(Name = "Experiencia a vencer")]
        public SelectList ExperienviaVencer { get; set; }

        /// <summary>
        /// Required with no Range, so unlike the other ids, a 0 here is not rejected by any
        /// attribute.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Messages), ErrorMessageResourceName = "ReqLoja")]
        [Display(Name = "Id Experiencia a vencer")]
        public Int32 IdExperienciaVencer { get; set; }


        /// <summary>
        /// When true, AlertaExperiencia returns false whatever the dates are.
        /// </summary>
        public Boolean Efetivado { get; set; }
        /// <summary>
        /// The three end dates are checked independently; any one of them inside the warning window
        /// is enough to raise the alert.
        /// </summary>
        public DateTime? FimPrimeiroPeriodoExperiencia { get; set; }
        public DateTime? FimSegundoPeriodoExperiencia { get; set; }
        public DateTime? FimTerceiroPeriodoExperiencia { get; set; }

        /// <summary>
        /// These collections have no initializer, so they are null until assigned and readers must
        /// allow for that.
        /// </summary>
        public ICollection<DocumentoViewModel> Documentos { get; set; }
        public ICollection<DependenteViewModel> Dependentes { get; set; }
        public ICollection<AnnotationViewModel> Annotation { get; set; }

        /// <summary>
        /// Returns true when an active, not yet Efetivado employee has a trial period ending within
        /// the warning window and no acknowledgement dated today; otherwise it returns false.
        /// </summary>
        public Boolean AlertaExperiencia()
        {
            // Counting starts at today's midnight, so the day differences below are measured from
            // the start of the day rather than from the current time.
            var inicioContagem = DateTime.Now.Date;
            // Tomorrow's midnight minus one minute gives today at 23:59, the upper bound for an
            // acknowledgement to count as today's.
            var fimContagem = DateTime.Now.AddDays(1).Date.AddMinutes(-1);
            // Inactive or Efetivado employees never get the alert and fall through to false.
            if (FlActive && !Efetivado)
            {
                // An end date counts when its whole-day distance from today's midnight is from 0
                // up to one less than QtdDiaAvisoPrazoExperiencia. With a value of 5, an end in 4
                // days alerts and one in 5 days does not. TimeSpan.Days truncates toward zero, so
                // an end less than a day before today's midnight also gives 0 and passes.
                if ((FimPrimeiroPeriodoExperiencia!= null &&  (FimPrimeiroPeriodoExperiencia - inicioContagem).Value.Days < CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia && (FimPrimeiroPeriodoExperiencia - inicioContagem).Value.Days >= 0) ||
                (FimSegundoPeriodoExperiencia != null && (FimSegundoPeriodoExperiencia - inicioContagem).Value.Days < CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia && (FimSegundoPeriodoExperiencia - inicioContagem).Value.Days >= 0) ||
                ((FimTerceiroPeriodoExperiencia != null && (FimTerceiroPeriodoExperiencia - inicioContagem).Value.Days < CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia && (FimTerceiroPeriodoExperiencia - inicioContagem).Value.Days >= 0)))
                {
                    // An acknowledgement between 00:00 and 23:59 today silences the alert, but one
                    // from an earlier day does not. The warning therefore returns on each day of
                    // the window until it is acknowledged that day, and one stamped in the last
                    // minute of the day falls outside the bound.
                    if (DtCienteVencExperiencia != null &&  DtCienteVencExperiencia <= fimContagem  && DtCienteVencExperiencia >= inicioContagem)
                        return false;
                    else
                        return true;
                }
            }
            // Reached for inactive or Efetivado employees and when no end date is inside the
            // window.
            return false;
        }
    }
}
