/*
 * Checks the range collections that convert to and from semicolon-separated text: installment,
 * rate and grace ranges. Also checks two rule helpers and the list of original operations used in
 * renegotiation. Each text item is a single number or "start-end", and writing the text back adds
 * ";" after each item. Rate text is parsed in the current culture, so the rate round trip sets the
 * invariant culture before reading "1.5-2.5".
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using TELVOVIO.CalcOper.DML;
using Xunit;

namespace TELVOVIO.CalcOper.Tests
{
    public class FaixasTests
    {
        [Fact]
        public void FaixaParcelas_TextoIdaEVolta_ELocalizaParcela()
        {
            // Parsing "12;;24-36;x" skips the empty item, keeps 12 as a range ending at 12, and
            // turns the unreadable "x" into a range starting at 0. That gives three ranges.
            FaixaParcelas faixas = FaixaParcelas.ConverterFaixaParcelas("12;;24-36;x");

            Assert.Equal(3, faixas.Count);
            Assert.Equal(12, faixas[0].Final);
            Assert.Equal(0, faixas[2].Inicial);
            // 30 lies in 24-36, the second range, while 20 lies in none and gives −1.
            Assert.Equal(1, faixas.RetornarIndiceParcela(30));
            Assert.Equal(-1, faixas.RetornarIndiceParcela(20));
            // Writing back puts each range followed by ";", with 12 as a single number and "x"
            // coming back as "0". The empty item is gone.
            Assert.Equal("12;24-36;0;", FaixaParcelas.ConverterFaixaParcelas(faixas));
        }

        [Fact]
        public void FaixaTaxas_TextoIdaEVolta_NaCulturaCorrente()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            FaixaTaxas faixas = FaixaTaxas.ConverterFaixaTaxas("1.5-2.5;3");

            Assert.Equal(2.5, faixas[0].Final);
            Assert.Equal(3, faixas[1].Final);
            // 2 lies in 1.5-2.5, at index 0.
            Assert.Equal(0, faixas.RetornarIndiceTaxa(2));
            Assert.Equal("1.5-2.5;3;", FaixaTaxas.ConverterFaixaTaxas(faixas));
        }

        [Fact]
        public void FaixaTaxas_DetectaSobreposicao()
        {
            // 1-3 and 2-5 share 2 to 3, so they overlap, while 1-2 and 3-5 do not.
            Assert.True(FaixaTaxas.ConverterFaixaTaxas("1-3;2-5").VerificarExistenciaTaxaDuplicada());
            Assert.False(FaixaTaxas.ConverterFaixaTaxas("1-2;3-5").VerificarExistenciaTaxaDuplicada());
            // Uma faixa anterior que contém a seguinte.
            Assert.True(FaixaTaxas.ConverterFaixaTaxas("1-5;2-3").VerificarExistenciaTaxaDuplicada());
        }

        [Fact]
        public void TaxasRegra_QtdMinimaPossivel_FaixaDeUmSoValor()
        {
            TaxasRegra taxas = new TaxasRegra();
            TaxaRegra taxa = new TaxaRegra();
            // A range of one value, so only a count of 12 installments fits.
            taxa.FaixaParcela.Add(new FaixaParcela { Inicial = 12, Final = 12 });
            taxas.Add(taxa);

            // The expected results fit returning the smallest allowed count at or above the one
            // asked: 12 and 6 both give 12. 13 lies above every range and gives −1.
            Assert.Equal(12, taxas.RetornarQtdMinimaParcelaPossivel(12));
            Assert.Equal(12, taxas.RetornarQtdMinimaParcelaPossivel(6));
            Assert.Equal(-1, taxas.RetornarQtdMinimaParcelaPossivel(13));
        }

        [Fact]
        public void RegraComissao_TipoFiltro_UltimaFaixaSemSeparadorFinal()
        {
            // The position counts from 1 over the ";" items. Position 2 reads "T" with no trailing
            // ";", position 1 reads "P", and a position past the last item gives SemFiltro.
            Assert.Equal(TipoFiltroComissao.ValorTac, RegraComissao.RetornarTipoFiltroComissao("P;T", 2));
            Assert.Equal(TipoFiltroComissao.Plano, RegraComissao.RetornarTipoFiltroComissao("P", 1));
            Assert.Equal(TipoFiltroComissao.SemFiltro, RegraComissao.RetornarTipoFiltroComissao("P", 2));
        }

        [Fact]
        public void FaixasCarencia_TextoEPeriodos()
        {
            FaixasCarencia faixas = FaixasCarencia.ConverterFaixasCarencia("1-3;5");

            // Each range expands to every period it covers, so "1-3;5" gives 1, 2, 3, 5.
            Assert.Equal(new List<int> { 1, 2, 3, 5 }, faixas.ListaPeridoCarencia());
            Assert.Equal("1-3;5;", FaixasCarencia.ConverterFaixasCarencia(faixas));
        }

        [Fact]
        public void OperacoesOriginais_ConverteLocalizaESoma()
        {
            // Each dictionary becomes one operation, and a missing QuantidadeParcelas key leaves
            // 0.
            OperacoesOriginaisRenegociacao operacoes = OperacoesOriginaisRenegociacao.Converter(
                new List<Dictionary<string, string>>
                {
                    new Dictionary<string, string> { { "NumeroOperacao", "A1" }, { "QuantidadeParcelas", "12" } },
                    new Dictionary<string, string> { { "NumeroOperacao", "B2" } }
                });
            operacoes[0].ValorIocComplementar365 = 10.5;
            operacoes[1].ValorIocComplementar365 = 2;
            operacoes[1].Parcelas.Add(new ParcelaOriginalRenegociacao { NumeroParcela = 1, ValorPrincipal = 100 });
            operacoes[1].Parcelas.Add(new ParcelaOriginalRenegociacao { NumeroParcela = 2, ValorPrincipal = 50 });

            Assert.Equal(0, operacoes[1].QuantidadeParcelas);
            Assert.Equal(12, operacoes.MaxQuantidadeParcelas());
            Assert.Equal(1, operacoes.Localizar("B2"));
            Assert.Equal(-1, operacoes.Localizar("C3"));
            // The sums are 10.5 + 2 = 12.5 of complementary IOF, and 100 + 50 = 150 of principal,
            // all of it from B2's installments.
            Assert.Equal(12.5, operacoes.SomarIocComplementar365());
            Assert.Equal(150, operacoes.SomarValorPrincipalParcelas());
            // Localizar returns the position by installment number here, and by operation number
            // on the operation list, or −1 when absent.
            Assert.Equal(1, operacoes[1].Parcelas.Localizar(2));
        }
    }
}
