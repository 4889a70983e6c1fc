/*
 * Checks the message tables and throw helpers of ErroAut and ErroCDC, their date and state
 * validators, and the filter-type conversion that raises JDErro. Messages are built from a code
 * plus an optional string array whose items fill the text in order. The Gerar helpers throw an
 * exception that keeps the specific code in Codigo, the array in Parametros and the generic
 * CERRO_EXCEPTION in CodErro. Each thrown error must keep its own code and parameters after later
 * throws.
 */
using System;
using System.Globalization;
using System.Threading;
using TELVOVIO.CalcOper.BLL;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Util;
using Xunit;

namespace TELVOVIO.CalcOper.Tests
{
    public class ErrosTests
    {
        [Fact]
        public void ErroAut_DesErro_ComESemParametros()
        {
            Assert.Equal("CPF Inválido.", ErroAut.DesErro(ErroAut.CERRO_CPF_INVALIDO));
            // Parameters fill the message in order: 12 as the current count, then 10 as the
            // maximum.
            Assert.Equal("Número de digitos no campo conta corrente excedido. Local: 12 / Máximo: 10",
                ErroAut.DesErro(ErroAut.CERRO_MAX_DIGITO_CC, new[] { "12", "10" }));
            // A code with no table entry still yields a message, and that message ends with the
            // code number.
            Assert.EndsWith("Código: 1", ErroAut.DesErro(1));
        }

        [Fact]
        public void ErroAut_GerarErroAut_LancaErroCodificadoComMensagem()
        {
            ErroAut erro = Assert.Throws<ErroAut>(() => ErroAut.GerarErroAut(ErroAut.CERRO_LIB_BANCO_INVALIDO, new[] { "3" }));

            Assert.Equal("Banco inválido. Liberação: 3", erro.Message);
            Assert.Equal(ErroAut.CERRO_LIB_BANCO_INVALIDO, erro.Codigo);
            Assert.Equal(new[] { "3" }, erro.Parametros);
            // Codigo holds the specific error, while CodErro holds the generic exception code.
            Assert.Equal(ErroAut.CERRO_EXCEPTION, erro.CodErro);

            ErroAut outro = Assert.Throws<ErroAut>(() => ErroAut.GerarErroAut(ErroAut.CERRO_LIB_BANCO_INVALIDO));
            // Without parameters the placeholder stays empty and Parametros is null.
            Assert.Equal("Banco inválido. Liberação: ", outro.Message);
            Assert.Null(outro.Parametros);
            // Cada erro guarda o seu código e os seus parâmetros.
            Assert.Equal(new[] { "3" }, erro.Parametros);
            Assert.Throws<ErroAut>(() => ErroAut.GerarErroAut(ErroAut.CERRO_CPF_INVALIDO));
            Assert.Equal(ErroAut.CERRO_LIB_BANCO_INVALIDO, erro.Codigo);
        }

        [Fact]
        public void ErroAut_GerarErroAutComissao_Codigo5TemMensagemPropria()
        {
            // Commission code "5" maps to CERRO_ORIGEM_OBRIGATORIO.
            ErroAut erro = Assert.Throws<ErroAut>(() => ErroAut.GerarErroAutComissao("5", "ignorada"));
            Assert.Equal(ErroAut.CERRO_ORIGEM_OBRIGATORIO, erro.Codigo);

            erro = Assert.Throws<ErroAut>(() => ErroAut.GerarErroAutComissao("7", "falha"));
            Assert.Equal(ErroAut.CERRO_COMISSAO_ERRO_PROC_DE_CALC, erro.Codigo);
            // Code "7" maps to CERRO_COMISSAO_ERRO_PROC_DE_CALC, and the code and text are
            // appended to the message as "(7 - falha)".
            Assert.Equal("Erro retornado pela procedure de Calculo de Comissão. (7 - falha)", erro.Message);
        }

        [Fact]
        public void ErroAut_ConverterMpErroBoErro()
        {
            string parametro;

            // Each external code maps to one error code and sets the out parameter. 938 gives
            // "Origem 1", 963 gives an empty parameter, and an unmapped code falls back to
            // CERRO_EXCEPTION.
            Assert.Equal(ErroAut.CERRO_ORIGEM_DESATIVADA, ErroAut.ConverterMpErroBoErro(938, out parametro));
            Assert.Equal("Origem 1", parametro);
            Assert.Equal(ErroAut.CERRO_VALOR_SOL_MAIOR_MAX_PRODUTO, ErroAut.ConverterMpErroBoErro(963, out parametro));
            Assert.Equal(string.Empty, parametro);
            Assert.Equal(ErroAut.CERRO_EXCEPTION, ErroAut.ConverterMpErroBoErro(12345, out parametro));
        }

        [Fact]
        public void ValidarSmallDate_FaixaDoSmallDatetimeEDataVazia()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");

            // Both validators must give the same answers for the same cases.
            foreach (Func<DateTime, bool, bool> validar in new Func<DateTime, bool, bool>[] { ErroAut.ValidarSmallDate, ErroCDC.ValidarSmallDate })
            {
                // DateTime.MinValue is accepted when the second argument is false and rejected
                // when it is true.
                Assert.True(validar(DateTime.MinValue, false));
                Assert.False(validar(DateTime.MinValue, true));
                // The limits match the SQL Server smalldatetime range, 1900-01-01 to 2079-06-06
                // 23:59. The last day at 23:00 passes, while the next day and the last day of 1899
                // fail.
                Assert.True(validar(new DateTime(2079, 6, 6, 23, 0, 0), true));
                Assert.False(validar(new DateTime(2079, 6, 7), false));
                Assert.False(validar(new DateTime(1899, 12, 31), false));
            }
        }

        [Fact]
        public void ValidarUF_SiglaExataDeTipoUF()
        {
            Assert.True(ErroAut.ValidarUF("SP"));
            Assert.True(ErroCDC.ValidarUF("TO"));
            // Lowercase "sp", the unknown "XX" and null are all rejected.
            Assert.False(ErroAut.ValidarUF("sp"));
            Assert.False(ErroCDC.ValidarUF("XX"));
            Assert.False(ErroAut.ValidarUF(null));
        }

        [Fact]
        public void ErroCDC_DesErroEGerarErroCdc()
        {
            // The single empty parameter adds no text to the CERRO_NCLC message.
            Assert.Equal("Parcela não pode ser calculada", ErroCDC.DesErro(ErroCDC.CERRO_NCLC, new[] { "" }));
            Assert.Equal("Soma dos bens do tipo 'Financiado' R$10 está maior que o Valor Financiado da Operação R$5",
                ErroCDC.DesErro(ErroCDC.CERRO_VALOR_BENS_MAIOR_FINANCIAMENTO, new[] { "10", "5" }));

            // ErroCDC.GerarErroCdc follows the same pattern as ErroAut: specific Codigo, generic
            // CodErro, and null Parametros when none are given.
            ErroCDC erro = Assert.Throws<ErroCDC>(() => ErroCDC.GerarErroCdc(ErroCDC.CERRO_NCLC));
            Assert.Equal("Parcela não pode ser calculada", erro.Message);
            Assert.Equal(ErroCDC.CERRO_NCLC, erro.Codigo);
            Assert.Equal(ErroCDC.CERRO_EXCEPTION, erro.CodErro);
            Assert.Null(erro.Parametros);

            ErroCDC outro = Assert.Throws<ErroCDC>(() => ErroCDC.GerarErroCdc(ErroCDC.CERRO_VALOR_BENS_MAIOR_FINANCIAMENTO, new[] { "1", "2" }));
            Assert.Equal(new[] { "1", "2" }, outro.Parametros);
            // Cada erro guarda o seu código e os seus parâmetros.
            Assert.Equal(ErroCDC.CERRO_NCLC, erro.Codigo);
            Assert.Null(erro.Parametros);
        }

        [Fact]
        public void EmnuToStrCms_CodigoInvalido_LancaJDErro99()
        {
            // An unknown filter letter throws JDErro with CodErro 99, and the letter appears at
            // the end of the message.
            JDErro erro = Assert.Throws<JDErro>(() => EmnuToStrCms.RetornaTpFiltro("Z"));

            Assert.Equal(99, erro.CodErro);
            Assert.Equal("Tipo de base de filtro de comissões inválido : Z", erro.Message);
        }
    }
}
