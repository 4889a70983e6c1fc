/*
 * Pins down, with hand-checked numbers, the IOC tax per installment and the complement up to 365
 * days on renegotiated operations, then the rate, due-date, IRR, expense and commission routines
 * around them. Most IOC cases share the two installments of DuasParcelas, one inside and one
 * beyond 365 days, so each expected value can be traced as principal times daily rate times days,
 * plus the additional 0.38% where it applies. The complement cases fill a BoIOCCompl365 with
 * operations and call CalcularIOCComplementar before reading its per-operation values,
 * dictionaries or totals. Each test builds its own objects; only the base date is shared.
 */
using System;
using System.Collections.Generic;
using TELVOVIO.Calc;
using TELVOVIO.CalcOper.BLL;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Modulos.DML;
using TELVOVIO.Util;
using Xunit;

#pragma warning disable CS0618 // TipoIOC is obsolete

namespace TELVOVIO.CalcOper.Tests
{
    public class CalculoIOCTests
    {
        /// <summary>
        /// Base date for the cases that don't vary it; it falls after the cutoff of the first
        /// InlineData, so individual persons are taxed at the higher daily rate of 0.0082%.
        /// </summary>
        private static readonly DateTime Base2016 = new DateTime(2016, 1, 1);

        /// <summary>Parcela 1 a 30 dias e parcela 2 a mais de 365 dias, principal 1000 cada.</summary>
        private static Parcelas DuasParcelas(DateTime pDtBase)
        {
            Parcelas parcelas = new Parcelas();
            // Installment 1 at 30 days stays inside the 365-day cap, while installment 2 at 400
            // days is taxed as if at 365. The IOC is taken on PrincipalParcela (1000), not on
            // ValorParcela.
            parcelas.Add(new Parcela { Numero = 1, DataVencimento = pDtBase.AddDays(30), ValorParcela = 1100, PrincipalParcela = 1000 });
            parcelas.Add(new Parcela { Numero = 2, DataVencimento = pDtBase.AddDays(400), ValorParcela = 1300, PrincipalParcela = 1000 });
            return parcelas;
        }

        [Theory]
        // Pessoa física a partir de 21/01/2015: 0,0082% ao dia + 0,38%; prazo limitado a 365 dias.
        [InlineData(TipoPessoa.PessoaFisica, "2016-01-01", "2016-01-01", 6.26, 33.73)]
        // Pessoa física antes de 21/01/2015: 0,0041% ao dia.
        [InlineData(TipoPessoa.PessoaFisica, "2014-06-01", "2014-06-01", 5.03, 18.77)]
        // Proposta cadastrada antes de 21/01/2015: alíquota da data do cadastro.
        [InlineData(TipoPessoa.PessoaFisica, "2016-01-01", "2015-01-10", 5.03, 18.77)]
        // Pessoa jurídica: 0,0041% ao dia.
        [InlineData(TipoPessoa.PessoaJuridica, "2016-01-01", "2016-01-01", 5.03, 18.77)]
        public void CalcularIOCParcelas_AliquotaPorPessoaEData(TipoPessoa pPessoa, string pDtBase, string pDtCadastro, double pIoc1, double pIoc2)
        {
            DateTime dtBase = DateTime.Parse(pDtBase);
            // The two zeros are the exempt amounts that the next test sets. The last date is the
            // registration date, and the third case shows that it, not the base date, chooses the
            // rate.
            Dictionary<int, double> ioc = new BoCalcProp().CalcularIOCParcelas(DuasParcelas(dtBase), TipoIOC.sempre, pPessoa,
                                                                               dtBase, 2000, 1, 0, 0, DateTime.Parse(pDtCadastro));

            // Higher rate: 1000 x 0.0082% x 30 = 2.46, plus 0.38% of 1000 = 3.80, gives 6.26.
            // Installment 2 is capped at 365 days: 29.93 + 3.80 = 33.73. Lower rate: 1.23 + 3.80 =
            // 5.03 and 14.965 + 3.80 = 18.77.
            Assert.Equal(pIoc1, ioc[1], 2);
            Assert.Equal(pIoc2, ioc[2], 2);
        }

        [Fact]
        public void CalcularIOCParcelas_ValoresIsentos_ReduzemPrincipalTributavel()
        {
            // Metade do principal isenta da alíquota diária e todo ele do adicional.
            Dictionary<int, double> ioc = new BoCalcProp().CalcularIOCParcelas(DuasParcelas(Base2016), TipoIOC.sempre, TipoPessoa.PessoaFisica,
                                                                               Base2016, 2000, 1, 1000, 2000);

            // Exempting 1000 of 2000 halves the daily part (500 x 0.0082% x 30 = 1.23, and 500 x
            // 0.0082% x 365 = 14.965). The 2000 exempt from the additional removes the 3.80
            // entirely.
            Assert.Equal(1.23, ioc[1], 2);
            Assert.Equal(14.97, ioc[2], 2);
        }

        [Fact]
        public void CalcularIOCParcelas_NaoCalcular_IocZerado()
        {
            Dictionary<int, double> ioc = new BoCalcProp().CalcularIOCParcelas(DuasParcelas(Base2016), TipoIOC.NaoCalcular, TipoPessoa.PessoaFisica,
                                                                               Base2016, 2000, 1, 0, 0);

            // NaoCalcular still returns one entry per installment, each zero, rather than an empty
            // dictionary.
            Assert.Equal(new[] { 0.0, 0.0 }, ioc.Values);
        }

        [Fact]
        public void CalcularIOCParcelas_PessoaNemFisicaNemJuridica_Erro90500064()
        {
            // A TipoPessoa value that is neither physical nor juridical makes the calculation
            // throw ErroAut instead of picking either rate.
            ErroAut erro = Assert.Throws<ErroAut>(() => new BoCalcProp().CalcularIOCParcelas(DuasParcelas(Base2016), TipoIOC.sempre, (TipoPessoa)99,
                                                                                             Base2016, 2000, 1, 0, 0));
            Assert.Equal(90500064, erro.Codigo);
        }

        [Fact]
        public void IocCompl365_Adicionar_ComplementoAte365DiasSemParcelasForaDaJanela()
        {
            BoIOCCompl365 bo = new BoIOCCompl365 { TipoIOC = TipoIOC.sempre, TipoPessoa = TipoPessoa.PessoaFisica, TaxaJuros = 1 };
            bo.Adicionar("A", Base2016, 1, Base2016.AddDays(30), 1100, 1000);
            bo.Adicionar("A", Base2016, 2, Base2016.AddDays(400), 1300, 1000);
            // Operation B's only installment fell due before the base date, so it yields a zero
            // complement and no dictionary entry.
            bo.Adicionar("B", Base2016, 1, Base2016.AddDays(-10), 500, 500);

            bo.CalcularIOCComplementar();

            // A: só a parcela 1 (30 dias) entra: 33,73 a 365 dias menos 6,26 no vencimento real.
            OperacoesOriginaisRenegociacao operacoes = bo.RetornarOperacoes();
            // The 0.38% additional appears in both terms and cancels, leaving the daily part over
            // 365 - 30 = 335 days: 1000 x 0.0082% x 335 = 27.47.
            Assert.Equal(27.47, operacoes[0].ValorIocComplementar365, 2);
            Assert.Equal(0, operacoes[1].ValorIocComplementar365);
            // The dictionaries are keyed by operation number and then by installment number.
            // Installment 2, at 400 days, is outside the window and absent.
            Assert.Equal(new[] { 1 }, bo.ValoresIocPrazo["A"].Keys);
            Assert.False(bo.ValoresIoc365.ContainsKey("B"));
            Assert.Equal(27.47, bo.ObterValorIOC(), 2);
        }

        [Fact]
        public void IocCompl365_AtribuirOperacoes_PessoaJuridica()
        {
            OperacaoOriginalRenegociacao operacao = new OperacaoOriginalRenegociacao { NumeroOperacao = "X", Database = Base2016 };
            operacao.Parcelas.Add(new ParcelaOriginalRenegociacao { NumeroParcela = 1, DataVencimento = Base2016.AddDays(100), ValorParcela = 2100, ValorPrincipal = 2000 });
            OperacoesOriginaisRenegociacao operacoes = new OperacoesOriginaisRenegociacao();
            operacoes.Add(operacao);

            BoIOCCompl365 bo = new BoIOCCompl365 { TipoIOC = TipoIOC.sempre, TipoPessoa = TipoPessoa.PessoaJuridica, TaxaJuros = 1 };
            // AtribuirOperacoes takes a collection already built, in place of one Adicionar per
            // installment. The complement is written back into the same operation object that is
            // read below.
            bo.AtribuirOperacoes(operacoes);
            bo.CalcularIOCComplementar();

            // 2000 x 0,0041% x (365 - 100) dias.
            Assert.Equal(21.73, operacao.ValorIocComplementar365, 2);
        }

        [Fact]
        public void IocCompl365_PrincipalTotal_SomaIocDaOperacaoNova()
        {
            BoIOCCompl365 bo = new BoIOCCompl365 { TipoIOC = TipoIOC.sempre, TipoPessoa = TipoPessoa.PessoaFisica, TaxaJuros = 1 };
            bo.Adicionar("A", Base2016, 1, Base2016.AddDays(30), 1100, 1000);
            bo.CalcularIOCComplementar();

            // Operação nova de uma parcela a 30 dias, como BoCalcPropEmpr a monta para meta
            // ValorParcela no cálculo IRR; o IOC não é financiado, então o principal é 1000.
            TELVOVIO.Calc.CalcOper calc = new TELVOVIO.Calc.CalcOper();
            calc.DtBase = Base2016;
            calc.QtdParc = 1;
            calc.Dt1Vcto = Base2016.AddDays(30);
            // IOC is always charged, for an individual, and not financed, so the new operation's
            // principal stays at the 1000 left after renegotiation.
            calc.IOC.TpIoc = ClIoc.ClSempre;
            calc.IOC.TpFJ = CalcIOC.ClFJ.ClPesFisica;
            calc.IOC.Financiar = Financia.Nao_Financia;
            calc.TpCalculo.OrdemClc = "TOPRJI1234DLCBXYZ";
            calc.TpCalculo.TpClcParc = ClParcela.IRRS;
            calc.TpCalculo.TpClcTaxa = ClTaxa.Fixo;
            calc.TpCalculo.TpVlrPr = ClTpValor.Normal;

            // Principal total 2000 menos 1000 renegociados: 1000 novos.
            bo.CalcularIOCPrincipalTotal(2000, calc);

            // The new 1000 at 30 days costs the same 6.26 as installment 1 earlier, and
            // ObterValorIOC adds it to the 27.47 complement.
            Assert.Equal(6.26, bo.ObterResultadoIocComplCalculo().ValorIocCalc, 2);
            Assert.Equal(27.47 + 6.26, bo.ObterValorIOC(), 2);
        }

        [Fact]
        public void LFin_ConverteTaxaEntrePeriodos()
        {
            Assert.Equal(1.00, Matemati.L_Fin(12.68, Matemati.TpRetFin.Mensal, TpJrSC.Composto, Matemati.TpRetFin.Mensal, 1 / 12.0), 2);
            Assert.Equal(12.68, Matemati.L_Fin(1, Matemati.TpRetFin.Ano, TpJrSC.Composto, Matemati.TpRetFin.Mes, 12), 2);
            Assert.Equal(12.87, Matemati.L_Fin(1, Matemati.TpRetFin.Ano, TpJrSC.Composto, Matemati.TpRetFin.Mes, 365 / 30.0), 2);
            // The simple regime only multiplies: 18 x 1/12 = 1.5 to ten decimals. L_Fin ignores
            // both period arguments.
            Assert.Equal(1.5, Matemati.L_Fin(18, Matemati.TpRetFin.C_TpRetFin_PV, TpJrSC.Simples, Matemati.TpRetFin.C_TpRetFin_PV, 1 / 12.0), 10);
        }

        [Fact]
        public void LClcVctos_PulaMesesEAjustaParaDiaUtil()
        {
            // "7" skips the seventh month, and Du moves a date falling on a weekend forward to a
            // business day.
            RegParamVcto param = new RegParamVcto { DUDC = RegParamVcto.ClDUDC.Du, MesesPular = "7" };
            DateTime dt1 = new DateTime(2024, 6, 15); // sábado

            // dt1 is passed by ref and comes back adjusted. A Saturday first date becomes the
            // following Monday, the skipped month is left out of the three due dates, and a Sunday
            // due date moves to Monday.
            Datas.L_ClcVctos(new DateTime(2024, 4, 15), param, 3, ref dt1, out DateTime[] vctos);

            // Julho é pulado; 15/09/2024 é domingo.
            Assert.Equal(new[] { new DateTime(2024, 6, 17), new DateTime(2024, 8, 15), new DateTime(2024, 9, 16) }, vctos);
            Assert.Equal(new DateTime(2024, 6, 17), dt1);
        }

        [Fact]
        public void CalcIRR_TaxaEValorPresenteDoFluxo()
        {
            DateTime dtBase = new DateTime(2024, 1, 1);
            double[] parcelas = new double[12];
            DateTime[] vctos = new DateTime[12];
            for (int i = 0; i < 12; i++)
            {
                parcelas[i] = 88.85;
                vctos[i] = dtBase.AddDays(30 * (i + 1));
            }

            // Called with rate 1 and a 360-day base, L_Irr returns the present value of 12
            // payments of 88.85, one every 30 days. Called next with that value and rate 0, it
            // solves for the rate, giving back 1.
            double vp = CalcIRR.L_Irr(TpJrSC.Composto, ClFmJuros.Exponencial, 0, dtBase, parcelas, vctos, 1, 360, CalcIRR.ClDUDC.C_Dc, "");
            Assert.Equal(1000.01, vp, 2);
            Assert.Equal(1.0, CalcIRR.L_Irr(TpJrSC.Composto, ClFmJuros.Exponencial, vp, dtBase, parcelas, vctos, 0, 360, CalcIRR.ClDUDC.C_Dc, ""), 6);
            // Taxa composta por 360 dias: 1% ao mês dá 12,68% ao ano.
            Assert.Equal(12.68, CalcIRR.L_IrrC(vp, dtBase, parcelas, vctos, 0, 360, CalcIRR.ClDUDC.C_Dc, ""), 2);
        }

        [Fact]
        public void Despesa_FaixaDoValorSolicitadoELimitesDaRegra()
        {
            TELVOVIO.Calc.CalcOper calc = new TELVOVIO.Calc.CalcOper { VlrSol = 3000 };
            RegraPoliticaDespesa regra = new RegraPoliticaDespesa { Codigo = 7, ValorMinimo = 40, ValorMaximo = 90 };
            TELVOVIO.Calc.Despesa despesa = new TELVOVIO.Calc.Despesa(calc, Debita.Debita, Financia.Nao_Financia);
            despesa.addCalcDesp(new CalcValorFixoLimitadoA(20, CalcUtil.ComponentesCalc.COPR, 0, 1000, regra));
            despesa.addCalcDesp(new CalcValorFixoLimitadoA(30, CalcUtil.ComponentesCalc.COPR, 1000.01, 5000, regra));
            // The percentage charge shares the rule of the fixed charges, so its 150 is clamped to
            // the same 40 to 90 limits.
            despesa.addCalcDesp(new CalcValorPercentualSobreLimitadoA(5, CalcUtil.ComponentesCalc.COPR, CalcUtil.ComponentesCalc.COPR, 2000, 0, regra));

            despesa.Calcular();

            // Só as faixas de 3000 contam: 30 sobe ao mínimo 40; 5% de 3000 = 150 desce ao máximo 90.
            Assert.Equal(130, despesa.ValorCalculado, 2);
            // The expense exposes the policy rule of its calculations through RegraPolitica.
            Assert.Equal(7, despesa.RegraPolitica.Codigo);
        }

        [Theory]
        [InlineData(TclDespCms.C_ZeroOuVlrTcOuVlrFinalxVlrPrc, 100, 100)]
        [InlineData(TclDespCms.C_ZeroOuVlrTcOuVlrFinalxVlrPrc, 500, 500)]
        [InlineData(TclDespCms.C_VlrTacMenos50pVlrIniOuZeroOuCalc, 100, 50)]
        public void Comissao_TarifaNosLimitesDaFaixa_ContaComoDentroDaFaixa(TclDespCms pTipo, double pTarifa, double pComissao)
        {
            TELVOVIO.Calc.CalcOper calc = new TELVOVIO.Calc.CalcOper { VlrSol = 3000 };
            // The TAC is calculated first, since the commission cases depend on the tariff value
            // it produces.
            calc.TAC.addCalcDesp(new CalcValorFixo(pTarifa, new RegraPoliticaDespesa()));
            calc.TAC.Calcular();
            ParamCalcComi param = new ParamCalcComi { TpClcCms = pTipo, TpBaseClc = TTpBaseClcCms.C_BVlrFin };
            // Only the first range is set, from 100 to 500; the inline cases put both bounds
            // inside it.
            param.Faixa[0].FxIni = 100;
            param.Faixa[0].FxFim = 500;
            TpDspCms comissao = new TpDspCms(calc, param);

            // With tariff 100, the second type yields 50, half the tariff. The first type yields
            // the tariff itself at either bound.
            comissao.Calcular();

            // Faixa de 100 a 500: a tarifa nos limites fica dentro dela.
            Assert.Equal(pComissao, comissao.ValorCalculado, 2);
        }
    }
}
