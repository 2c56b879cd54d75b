/*
 * Tests FuncionarioViewModel on its own: validation messages, binding of long document numbers
 * from form values, and the AlertaExperiencia flag across probation cases.
 */
using CORE.BackOffice.UI.ViewModels.Funcionario;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using Xunit;

namespace CORE.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void Validacao_UsaAsMensagensDeMessages()
        {
            // Only Email is set, and it is malformed, so Nome and IdLoja are left empty and fail.
            var model = new FuncionarioViewModel { Email = "email@invalido" };
            var erros = new List<ValidationResult>();

            // The final true makes the validator check every attribute, not only Required, which
            // the Email format check needs.
            Validator.TryValidateObject(model, new ValidationContext(model), erros, true);

            Assert.Equal("Campo obrigatório!", erros.Single(x => x.MemberNames.Contains("Nome")).ErrorMessage);
            Assert.Equal("Selecione uma opção!", erros.Single(x => x.MemberNames.Contains("IdLoja")).ErrorMessage);
            Assert.Equal("E-mail em formato inválido!", erros.Single(x => x.MemberNames.Contains("Email")).ErrorMessage);
        }

        [Fact]
        public void Binding_GuardaNumerosDeDocumentoComOnzeEDozeDigitos()
        {
            // 123456789012 exceeds Int32's 2,147,483,647, so it binds without a model-state error
            // only into a 64-bit property.
            var form = new NameValueCollection { { "NrPisNrPasep", "12345678901" }, { "NrTituloEleitoral", "123456789012" }, { "NrCNH", "98765432101" } };
            var context = new ModelBindingContext
            {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(FuncionarioViewModel)),
                ValueProvider = new NameValueCollectionValueProvider(form, CultureInfo.InvariantCulture)
            };

            var model = (FuncionarioViewModel)new DefaultModelBinder().BindModel(new ControllerContext(), context);

            Assert.Equal<long?>(12345678901, model.NrPisNrPasep);
            Assert.Equal<long?>(123456789012, model.NrTituloEleitoral);
            Assert.Equal<long?>(98765432101, model.NrCNH);
            Assert.True(context.ModelState.IsValidField("NrTituloEleitoral"));
        }

        /// <summary>
        /// The cases mirror the service filter. An end 2 days ahead alerts; -1 has already ended;
        /// 10 is beyond the five-day window. Being seen today, or efetivado, suppresses the alert.
        /// Using FimSegundoPeriodoExperiencia shows the second period's end counts too.
        /// </summary>
        [Theory]
        [InlineData(2, false, false, true)]
        [InlineData(-1, false, false, false)]
        [InlineData(10, false, false, false)]
        [InlineData(2, false, true, false)]
        [InlineData(2, true, false, false)]
        public void AlertaExperiencia(int diasParaFim, bool efetivado, bool cienteHoje, bool alerta)
        {
            var model = new FuncionarioViewModel
            {
                FlActive = true,
                Efetivado = efetivado,
                FimSegundoPeriodoExperiencia = DateTime.Today.AddDays(diasParaFim),
                DtCienteVencExperiencia = cienteHoje ? DateTime.Today.AddHours(1) : (DateTime?)null
            };

            Assert.Equal(alerta, model.AlertaExperiencia());
        }
    }
}
