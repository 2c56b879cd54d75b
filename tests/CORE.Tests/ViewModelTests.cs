using CORE.BackOffice.UI.ViewModels.Funcionario;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace CORE.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void Validacao_UsaAsMensagensDeMessages()
        {
            var model = new FuncionarioViewModel { Email = "email@invalido" };
            var erros = new List<ValidationResult>();

            Validator.TryValidateObject(model, new ValidationContext(model), erros, true);

            Assert.Equal("Campo obrigatório!", erros.Single(x => x.MemberNames.Contains("Nome")).ErrorMessage);
            Assert.Equal("Selecione uma opção!", erros.Single(x => x.MemberNames.Contains("IdLoja")).ErrorMessage);
            Assert.Equal("E-mail em formato inválido!", erros.Single(x => x.MemberNames.Contains("Email")).ErrorMessage);
        }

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
