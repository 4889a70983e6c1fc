/*
 * End-to-end checks of the loan calculation. Each test builds a Proposta with default inputs,
 * changes a few of them and runs BoCalcPropEmpr.Calcular for one target value: the installment,
 * the requested amount or the rate. Results are checked against closed forms: principal plus
 * interest per installment, principal equal to the financed amount plus financed IOF and expenses,
 * IOF per installment from a daily rate, and a present value at 2% a month that must match the
 * principal within cents. Some tests run the calculation twice, feeding the first run's
 * installment into the second to check the inverse direction. Calcular also writes into some
 * inputs, such as release values and an original operation's complementary IOF, which the tests
 * read back.
 */
using System;
using System.Linq;
using TELVOVIO.CalcOper.BLL;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Modulos.DML;
using Xunit;
using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.Tests
{
    /// <summary>
    /// A proposta inteira por BoCalcPropEmpr.Calcular: parcela, valor, taxa, IOF, despesas,
    /// refinanciamento com IOF complementar e liberações.
    /// </summary>
    public class PropostaTests
    {
        /// <summary>Entradas de uma proposta: 10.000 em 12 parcelas mensais a 2% a.m., pessoa física.</summary>
        private sealed class Proposta
        {
            /// <summary>
            /// The fields are readonly and created per instance, so every Proposta starts from its
            /// own objects. Tests change their properties, never the references.
            /// </summary>
            public readonly Produto Produto = new Produto();
            public readonly Regra Regra = new Regra();
            public readonly CondicoesFinanciamento Condicoes = new CondicoesFinanciamento();
            public readonly PoliticaDespesa Politica = new PoliticaDespesa();
            public readonly Liberacoes Liberacoes = new Liberacoes();

            public Proposta(bool pFinanciaIof = true)
            {
                Produto.Condicoes.TipoPessoa = TipoPessoa.PessoaFisica;
                Produto.Condicoes.MoraTipo = TiposMoraProduto.Isento;
#pragma warning disable CS0618
                Regra.TaxaPrazos.Iof.Tipo = TipoIOC.sempre;
#pragma warning restore CS0618
                Regra.TaxaPrazos.Iof.IocRegra.Financia = pFinanciaIof;
                Regra.TaxaPrazos.Iof.IocRegra.Debita = true;
                Regra.TaxaPrazos.MetodoCalculo = TiposMetodoParaCalculo.TaxaJurosObtidaComCarenciaVariavel;
                TaxaRegra faixa = new TaxaRegra();
                // A single rate range covers 1 to 48 installments at 2%, so any count outside it
                // fails, as the 60-installment test shows.
                faixa.FaixaParcela.Add(new FaixaParcela { Inicial = 1, Final = 48 });
                faixa.TaxaTabelao = 2;
                Regra.TaxaPrazos.Taxas.Add(faixa);
                Regra.TaxaPrazos.Vencimento.PeriodicidadeVencimento = TiposPeriodicidadeVencimento.Mensal;
                Regra.TaxaPrazos.Vencimento.DuDcFechamento = "DC";
                // A base date of 1 March 2024 with monthly periodicity puts the first due date on
                // 1 April.
                Condicoes.DataBase = new DateTime(2024, 3, 1);
                Condicoes.QuantidadeParcelas = 12;
                Condicoes.ValorFinanciado = 10000;
            }

            public Proposta Despesa(TipoCalculoDespesa pTipo, double pValor, bool pFinancia, bool pDebita)
            {
                // Items are numbered after the current count (Count + 1), and the method returns
                // the same proposal so calls chain.
                Politica.Itens.Add(new ItemPoliticaDespesa { Item = Politica.Itens.Count + 1, TipoCalculo = pTipo, Valor = pValor, Financia = pFinancia, Debita = pDebita });
                return this;
            }

            /// <summary>Fluxo variável com vencimentos digitados: dia 10, de dois em dois meses.</summary>
            public Proposta Fluxo(params double[] pValores)
            {
                Regra.TaxaPrazos.Vencimento.PeriodicidadeVencimento = TiposPeriodicidadeVencimento.Variavel;
                Regra.TaxaPrazos.Vencimento.CalculoParaVencimento = TiposCalculoParaVencimento.VencimentoDigitado;
                Condicoes.TipoFluxoParcela = TipoFluxoLeasing.Variavel;
                Condicoes.QuantidadeParcelas = pValores.Length;
                // Due dates are the base date plus 2i + 1 months plus 9 days. From 1 March 2024, i
                // = 0 gives 10 April and i = 2 gives 10 August.
                for (int i = 0; i < pValores.Length; i++)
                    Condicoes.FluxoParcelas.Add(new Parcela { Numero = i + 1, DataVencimento = Condicoes.DataBase.AddMonths(2 * i + 1).AddDays(9), ValorParcela = pValores[i] });
                return this;
            }

            public Simulacao Calcular(ValorMeta pMeta, Cliente pCliente = null)
            {
                // Each call uses a new calculator, an empty origin list and the 360-day CET base.
                // The Liberacoes list is passed itself, so any change the calculation makes to
                // release values stays visible on the proposal.
                return new BoCalcPropEmpr().Calcular(pMeta, Produto, Regra, pCliente, Condicoes, Politica, new OrigensAuxiliares(), Liberacoes, TiposCalculoTxCetAm.Base360);
            }
        }

        /// <summary>Valor presente das parcelas à taxa mensal (meses de 30 dias).</summary>
        private static double ValorPresente(Simulacao pSim, double pTaxaMes)
        {
            // Discounts each installment for its days from the base date, counted in 30-day
            // months. At 2% and 30 days the factor is 1.02^−1 ≈ 0.9804; .Days gives whole days,
            // which are divided by 30.0 as a double.
            return pSim.Parcelas.Sum(p => p.ValorParcela * Math.Pow(1 + pTaxaMes / 100, -(p.DataVencimento - pSim.DataBase).Days / 30.0));
        }

        [Theory]
        [InlineData(TiposRegraCalculo.NaoDefinido)] // Price: fator Price com o IOF embutido
        [InlineData(TiposRegraCalculo.Code)]        // IRR: parcela pela taxa
        public void ParcelaDoValor_PrincipalMaisJurosDevolveOPrincipalNaTaxaDoCliente(TiposRegraCalculo pTipo)
        {
            Proposta proposta = new Proposta();
            proposta.Regra.Principal.TipoCalculo = pTipo;

            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela);

            Assert.Equal(12, sim.Parcelas.Count);
            // The client rate must come out at the range rate of 2%, to four places.
            Assert.Equal(2, sim.Taxa.Cl.Mes, 4);
            // IOF is financed by default, so it is added to the principal.
            Assert.Equal(10000 + sim.IOC.Valor, sim.ValorPrincipal, 2);
            Assert.All(sim.Parcelas, p => Assert.Equal(sim.ValorParcela, p.PrincipalParcela + p.JurosParcela, 2));
            Assert.Equal(sim.ValorPrincipal, sim.Parcelas.Sum(p => p.PrincipalParcela), 2);
            // The present value uses calendar days while the rate is monthly, so a gap of up to
            // 0.06 from the principal is allowed.
            Assert.InRange(ValorPresente(sim, 2) - sim.ValorPrincipal, -0.06, 0.06);
            // The first due date is one month after the base date and the twelfth is eleven months
            // later.
            Assert.Equal(new DateTime(2024, 4, 1), sim.Vencimento1oData);
            Assert.Equal(new DateTime(2025, 3, 1), sim.VencimentoUltimoData);
            Assert.Equal(2, sim.Taxa.Ap.Mes, 2);
        }

        [Fact]
        public void SemDataBase_VencimentosAPartirDoDiaUtilDeHoje()
        {
            Proposta proposta = new Proposta();
            proposta.Condicoes.DataBase = DateTime.MinValue;

            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela);

            // A MinValue base date is replaced by today or a day up to two days later.
            Assert.InRange(sim.DataBase, DateTime.Today, DateTime.Today.AddDays(2));
            Assert.Equal(sim.DataBase.AddMonths(1), sim.Vencimento1oData);
        }

        [Fact]
        public void ValorDaParcela_DevolveOValorSolicitado()
        {
            // The first run gives the installment for 10,000. The second asks for the requested
            // amount from that installment and must return 10,000 to the unit.
            double parcela = new Proposta().Calcular(ValorMeta.ValorParcela).ValorParcela;
            Proposta proposta = new Proposta();
            proposta.Condicoes.ValorFinanciado = 0;
            proposta.Condicoes.ValorParcela = parcela;

            Simulacao sim = proposta.Calcular(ValorMeta.ValorSolicitado);

            Assert.Equal(10000, sim.ValorFinanciado, 0);
            Assert.Equal(parcela, sim.ValorParcela);
            Assert.Equal(sim.ValorFinanciado + sim.IOC.Valor, sim.ValorPrincipal, 2);
        }

        [Fact]
        public void TaxaDoValorEDaParcela_DevolveATaxaDoCliente()
        {
            // The same round trip for the rate: value plus installment must give back 2%.
            double parcela = new Proposta().Calcular(ValorMeta.ValorParcela).ValorParcela;
            Proposta proposta = new Proposta();
            proposta.Condicoes.ValorParcela = parcela;

            Simulacao sim = proposta.Calcular(ValorMeta.Taxa);

            Assert.Equal(2, sim.Taxa.Cl.Mes, 2);
            Assert.Equal(parcela, sim.ValorParcela);
        }

        [Fact]
        public void FluxoVariavel_VencimentosDigitados_ValorSolicitadoDoValorPresenteDasParcelas()
        {
            // Installments of 500, 1000 and 1700 fall on 10 April, 10 June and 10 August 2024, and
            // the requested amount is derived from their present value.
            Simulacao sim = new Proposta().Fluxo(500, 1000, 1700).Calcular(ValorMeta.ValorSolicitado);

            Assert.Equal(new[] { 500.0, 1000, 1700 }, sim.Parcelas.Select(p => p.ValorParcela));
            Assert.Equal(new DateTime(2024, 4, 10), sim.Vencimento1oData);
            Assert.Equal(new DateTime(2024, 8, 10), sim.VencimentoUltimoData);
            Assert.InRange(ValorPresente(sim, 2) - sim.ValorPrincipal, -0.01, 0.01);
            Assert.Equal(sim.ValorFinanciado + sim.IOC.Valor, sim.ValorPrincipal, 2);
            Assert.Equal(sim.ValorPrincipal, sim.Parcelas.Sum(p => p.PrincipalParcela), 2);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Iof_FinanciadoEntraNoPrincipal_NaoFinanciadoSaiDoLiquido(bool pFinancia)
        {
            // Example: a principal part of 800 due in 31 days gives 800 × (0.000082 × 31 + 0.0038)
            // = 800 × 0.006342 = 5.0736, which rounds to 5.07.
            Simulacao sim = new Proposta(pFinancia).Calcular(ValorMeta.ValorParcela);

            // 0,0082% ao dia (até 365 dias) mais 0,38% sobre o principal de cada parcela.
            Assert.All(sim.Parcelas, p => Assert.Equal(Math.Round(p.PrincipalParcela * (0.000082 * Math.Min(p.Prazo, 365) + 0.0038), 2), p.IOCParcela, 2));
            Assert.Equal(sim.Parcelas.Sum(p => p.IOCParcela), sim.IOC.Valor, 2);
            // A plausibility range for the total IOF on 10,000 over twelve months.
            Assert.InRange(sim.IOC.Valor, 100, 300);
            // Financed IOF raises the principal and leaves the net amount at 10,000. IOF that is
            // not financed leaves the principal at 10,000 and comes out of the net amount.
            Assert.Equal(pFinancia ? 10000 + sim.IOC.Valor : 10000, sim.ValorPrincipal, 2);
            Assert.Equal(pFinancia ? 10000 : 10000 - sim.IOC.Valor, sim.ValorLiquido, 2);
            Assert.InRange(ValorPresente(sim, 2) - sim.ValorPrincipal, -0.06, 0.06);
        }

        [Fact]
        public void Iof_ProdutoPessoaJuridicaComCliente_AliquotaDaPessoaJuridica()
        {
            Proposta proposta = new Proposta();
            proposta.Produto.Condicoes.TipoPessoa = TipoPessoa.PessoaJuridica;

            // The product is set to a legal person and a client is passed, so the legal-person
            // daily rate applies.
            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela, new Cliente());

            // 0,0041% ao dia para a pessoa jurídica.
            Assert.All(sim.Parcelas, p => Assert.Equal(Math.Round(p.PrincipalParcela * (0.000041 * Math.Min(p.Prazo, 365) + 0.0038), 2), p.IOCParcela, 2));
        }

        [Theory]
        [InlineData(TipoCalculoDespesa.ValorFixo, 500, true)]                  // financiada: sobe o principal
        [InlineData(TipoCalculoDespesa.PorcentagemValorFinanciado, 2, false)]  // só debitada: desce o líquido
        public void Despesa_FinanciadaOuSoDebitada_MoveOPrincipalOuOLiquido_CetAcimaDaTaxa(TipoCalculoDespesa pTipo, double pValor, bool pFinancia)
        {
            Simulacao sim = new Proposta().Despesa(pTipo, pValor, pFinancia, true).Calcular(ValorMeta.ValorParcela);

            double despesa = sim.Despesas[0].Valor;
            // The fixed expense must be 500. The percentage expense must be 2% of the final
            // principal, within rounding.
            Assert.InRange(despesa - (pTipo == TipoCalculoDespesa.ValorFixo ? 500 : 0.02 * sim.ValorPrincipal), -0.006, 0.006);
            // Only a financed expense adds to the principal; an expense that is only debited
            // lowers the net amount instead.
            Assert.Equal(10000 + sim.IOC.Valor + (pFinancia ? despesa : 0), sim.ValorPrincipal, 2);
            Assert.Equal(pFinancia ? 10000 : 10000 - despesa, sim.ValorLiquido, 2);
            Assert.InRange(ValorPresente(sim, 2) - sim.ValorPrincipal, -0.06, 0.06);
            // The CET must exceed the client rate by more than 0.3 points, and the failure message
            // shows the CET.
            Assert.True(sim.Taxa.Cet.Mes > sim.Taxa.Cl.Mes + 0.3, sim.Taxa.Cet.Mes.ToString());
        }

        [Fact]
        public void RecalculoDaTC_SemCliente_CobraATCPeloValorAnterior()
        {
            // The policy item has value 0, but with TC recalculation on and no client, the 50
            // carried in the conditions' expenses is charged.
            Proposta proposta = new Proposta().Despesa(TipoCalculoDespesa.ValorFixo_TC, 0, true, true);
            proposta.Condicoes.Despesas.RecalculoValidacaoTC = true;
            proposta.Condicoes.Despesas.Add(new DespesaPadrao { TipoCalculo = TipoCalculoDespesa.ValorFixo_TC, Valor = 50, Financia = true, Debita = true });

            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela);

            Assert.Equal(50, sim.Despesas[0].Valor);
            // Financed TC: 10,000 + 50 + IOF.
            Assert.Equal(10050 + sim.IOC.Valor, sim.ValorPrincipal, 2);
        }

        [Fact]
        public void TarifaPorTipoDeLiberacao_SemLiberacaoDoTipo_TarifaZerada()
        {
            Proposta proposta = new Proposta().Despesa(TipoCalculoDespesa.TarifaCadastroLiberacaoNaoNormal, 0, true, true);
            // The item applies only to Doc releases. The one release given sets no document type,
            // so the tariff is 0 and the principal stays at 10,000 plus IOF.
            proposta.Politica.Itens[0].Elegibilidade.UtilizaTipoLiberacao = true;
            proposta.Politica.Itens[0].Elegibilidade.Liberacao = TiposDocumento.Doc;
            proposta.Liberacoes.Add(new Liberacao { Numero = 1, Valor = 10000 });

            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela);

            Assert.Equal(0, sim.Despesas[0].Valor);
            Assert.Equal(10000 + sim.IOC.Valor, sim.ValorPrincipal, 2);
        }

        [Fact]
        public void Refinanciamento_IofComplementarDasOperacoesOriginaisMaisOIofDoPrincipalNovo()
        {
            Proposta proposta = new Proposta();
            proposta.Condicoes.TipoRegraOperacao = TipoRegraOperacao.Refinancimento;
            proposta.Regra.RefinReneg.FuncionamentoRotina.CalcIocComplementar365RenegRefin = true;
            // The original operation dates from 1 January 2024, with twelve monthly installments
            // of 250 principal each, so 3,000 of principal is refinanced.
            OperacaoOriginalRenegociacao original = new OperacaoOriginalRenegociacao { NumeroOperacao = "123", Database = new DateTime(2024, 1, 1) };
            for (int i = 1; i <= 12; i++)
                original.Parcelas.Add(new ParcelaOriginalRenegociacao { NumeroParcela = i, DataVencimento = new DateTime(2024, 1, 1).AddMonths(i), ValorParcela = 300, ValorPrincipal = 250 });
            proposta.Condicoes.OperacoesOriginaisRenegociacao.Add(original);

            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela);

            // 11 parcelas vencem antes de 365 dias: o IOF até 365 dias menos o IOF até o vencimento.
            Assert.InRange(original.ValorIocComplementar365, 40, 80);
            Assert.Equal(3000, sim.IOCComplementarCalc.ValorPrincipalParcReneg);
            // The new money requested is the total principal less the 3,000 being refinanced.
            Assert.Equal(sim.IOCComplementarCalc.ValorPrincipalTotal - 3000, sim.IOCComplementarCalc.ValorSolicitado, 2);
            Assert.True(sim.IOCComplementarCalc.ValorIocCalc > 0);
            // Total IOF is the original operation's complementary IOF plus the IOF on the new
            // principal.
            Assert.Equal(original.ValorIocComplementar365 + sim.IOCComplementarCalc.ValorIocCalc, sim.IOC.Valor, 2);
            Assert.Equal(10000 + sim.IOC.Valor, sim.ValorPrincipal, 2);
        }

        [Fact]
        public void RefinanciamentoNoPrice_IofComplementarFixo_ParcelaComOIofFinanciado()
        {
            // A factory builds identical refinancing inputs, so each of the two calculations
            // starts from its own objects.
            Func<Proposta> refinanciamento = () =>
            {
                Proposta proposta = new Proposta();
                proposta.Condicoes.DataBase = new DateTime(2025, 6, 16);
                proposta.Condicoes.QuantidadeParcelas = 24;
                proposta.Condicoes.ValorFinanciado = 6000;
                proposta.Condicoes.TipoRegraOperacao = TipoRegraOperacao.Refinancimento;
                proposta.Regra.TaxaPrazos.Taxas[0].TaxaTabelao = 2.4;
                proposta.Regra.TaxaPrazos.MetodoCalculo = TiposMetodoParaCalculo.CarenciaVariavel_TaxaFixa;
                proposta.Regra.RefinReneg.FuncionamentoRotina.CalcIocComplementar365RenegRefin = true;
                OperacaoOriginalRenegociacao original = new OperacaoOriginalRenegociacao { NumeroOperacao = "R77", Database = new DateTime(2025, 1, 10) };
                for (int i = 1; i <= 8; i++)
                    original.Parcelas.Add(new ParcelaOriginalRenegociacao { NumeroParcela = i, DataVencimento = new DateTime(2025, 1, 10).AddMonths(i), ValorParcela = 400, ValorPrincipal = 350 });
                proposta.Condicoes.OperacoesOriginaisRenegociacao.Add(original);
                return proposta;
            };

            Simulacao sim = refinanciamento().Calcular(ValorMeta.ValorParcela);
            Proposta doValor = refinanciamento();
            doValor.Condicoes.ValorFinanciado = 0;
            // 341.46 is the installment the first run must produce. Fed back as the installment,
            // it must give a financed value of 6000.67 rather than exactly 6000.
            doValor.Condicoes.ValorParcela = 341.46;
            Simulacao simValor = doValor.Calcular(ValorMeta.ValorSolicitado);

            Assert.Equal(341.46, sim.ValorParcela);
            Assert.Equal(6150.45, sim.ValorPrincipal, 2);
            Assert.Equal(2.4, sim.Taxa.Ap.Mes, 2);
            Assert.Equal(6000.67, simValor.ValorFinanciado, 2);
        }

        [Fact]
        public void Liberacoes_AjustadasAoValorLiquido()
        {
            // IOF is not financed, so the net amount is 10,000 − IOF. The releases total 9,000,
            // below that net amount.
            Proposta proposta = new Proposta(false);
            proposta.Regra.TaxaPrazos.TaxaJurosContemComissao = true;
            proposta.Politica.PossuiComissaoHistoricoFinanceiro = true;
            proposta.Liberacoes.Add(new Liberacao { Numero = 1, Valor = 6000 });
            proposta.Liberacoes.Add(new Liberacao { Numero = 2, Valor = 3000 });

            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela);

            Assert.Equal(10000 - sim.IOC.Valor, sim.ValorLiquido, 2);
            Assert.Equal(6000, proposta.Liberacoes[0].Valor);
            // The first release keeps 6,000 and the last one absorbs the rest of the net amount.
            Assert.Equal(sim.ValorLiquido - 6000, proposta.Liberacoes[1].Valor, 2);
            Assert.Equal(2, sim.Taxa.Cl.Mes, 4);

            // Duas liberações acima do líquido: a primeira fica com o líquido, a segunda zera.
            proposta.Liberacoes[0].Valor = 12000;
            proposta.Liberacoes[1].Valor = 11000;
            sim = proposta.Calcular(ValorMeta.ValorParcela);

            Assert.Equal(sim.ValorLiquido, proposta.Liberacoes[0].Valor, 2);
            Assert.Equal(0, proposta.Liberacoes[1].Valor);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RegrasDeComissao_CadaRegraNaFaixaDaUmaComissao(bool pTaxaContemComissao)
        {
            // Rule 1 takes 3% of the 4,000 financed, giving 120. Rule 2 is a fixed 40. Rule 3
            // filters on plan 24-36, and with 10 installments it gives no commission.
            Proposta proposta = new Proposta();
            proposta.Condicoes.ValorFinanciado = 4000;
            proposta.Condicoes.QuantidadeParcelas = 10;
            proposta.Regra.TaxaPrazos.Taxas[0].TaxaTabelao = 2.1;
            proposta.Regra.TaxaPrazos.TaxaJurosContemComissao = pTaxaContemComissao;
            RegraComissao foraDaFaixa = new RegraComissao { CodigoRegra = 3, TipoCalculo = TiposCalculoComissao.ValorFixo, TipoValorBaseCalculo = TipoValorBaseCalculoComissao.ValorFixo, ValorPercParaCalculo = 99 };
            foraDaFaixa.Faixas.Add(new FaixaCalculoComissao { TipoFiltro = TipoFiltroComissao.Plano, Fxini = 24, Fxfim = 36 });
            proposta.Condicoes.RegrasComissaoCache = new RegrasComissao
            {
                new RegraComissao { CodigoRegra = 1, TipoCalculo = ConverterTipoCalculoComissao("I"), TipoValorBaseCalculo = TipoValorBaseCalculoComissao.ValorFinanciado, ValorPercParaCalculo = 3 },
                new RegraComissao { CodigoRegra = 2, TipoCalculo = ConverterTipoCalculoComissao("X"), TipoValorBaseCalculo = TipoValorBaseCalculoComissao.ValorFixo, ValorPercParaCalculo = 40 },
                foraDaFaixa
            };

            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela);

            Assert.Equal(new[] { 120.0, 40 }, sim.Comissoes.Select(c => c.Valor));
            Assert.Equal(new[] { 1, 2 }, sim.Comissoes.Select(c => c.CodigoComissao));
            // The codes "I" and "X" convert to the percentage-with-deduction type and the fixed
            // type.
            Assert.Equal(new[] { TiposCalculoComissao.ValorBaseMenosDeducaoXPercentual, TiposCalculoComissao.ValorFixo }, sim.Comissoes.Select(c => c.TipoCalculoComissao).ToArray());
        }

        [Theory]
        [InlineData(16, "DC", 0, 7)] // antes do fechamento da folha (dia 20): vence no mês seguinte
        [InlineData(25, "DC", 0, 8)] // depois do fechamento: um mês a mais
        [InlineData(25, "DU", 0, 7)] // o 20º dia útil de junho de 2025 é o dia 27
        [InlineData(16, "DC", 2, 8)] // carência de dois períodos
        public void Folha_VencimentosNoDiaDeDebito_ConformeOFechamento(int pDiaBase, string pDuDcFechamento, short pCarencia, int pMes1oVcto)
        {
            Proposta proposta = new Proposta();
            // Base dates in June 2025, with debit day 5 and a fixed payroll closing on day 20.
            // "DC" and "DU" choose how that closing day is counted.
            proposta.Condicoes.DataBase = new DateTime(2025, 6, pDiaBase);
            proposta.Condicoes.ValorFinanciado = 3000;
            proposta.Condicoes.QuantidadeParcelas = 6;
            proposta.Regra.TaxaPrazos.Taxas[0].TaxaTabelao = 1.9;
            proposta.Regra.TaxaPrazos.Vencimento.DiaDebito = 5;
            proposta.Regra.TaxaPrazos.Vencimento.FechamentoFolha.FechamentoFolha = TiposFechamentoFolha.Fixo;
            proposta.Regra.TaxaPrazos.Vencimento.FechamentoFolha.DiaFechamentoFixoFolha = 20;
            proposta.Regra.TaxaPrazos.Vencimento.DuDcFechamentoFolha = pDuDcFechamento;
            // Grace is given as a one-value range of pCarencia periods.
            if (pCarencia > 0)
                proposta.Regra.TaxaPrazos.Vencimento.FaixaCarenciaFolhaPagamento.Add(new FaixaCarencia { Inicial = pCarencia, Final = pCarencia });

            Simulacao sim = proposta.Calcular(ValorMeta.ValorParcela);

            DateTime primeiro = new DateTime(2025, pMes1oVcto, 5);
            // There must be six due dates, each on day 5 of consecutive months from the expected
            // first one.
            Assert.Equal(Enumerable.Range(0, 6).Select(i => primeiro.AddMonths(i)), sim.Parcelas.Select(p => p.DataVencimento));
        }

        [Fact]
        public void QuantidadeDeParcelasForaDasFaixasDeTaxa_GeraErro()
        {
            Proposta proposta = new Proposta();
            // 60 lies outside the only rate range, 1-48, so no rate is found and Calcular throws.
            proposta.Condicoes.QuantidadeParcelas = 60;

            ErroAut erro = Assert.Throws<ErroAut>(() => proposta.Calcular(ValorMeta.ValorParcela));

            Assert.Contains("Não foi localizado taxa para parcela.", erro.Message);
        }
    }
}
