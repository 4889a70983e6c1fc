/*
 * Builds a loan proposal simulation by configuring the inherited calculation engine objCalcOper
 * step by step, running it, and turning its state into a Simulacao. The public Calcular overloads
 * fill in defaults and pass into CalcularInterno, which sets conditions, interest type, IOC, rate
 * rule, CET, expenses, releases, due dates and the calculation form, in that order, before each
 * objCalcOper.Calcular call. For refinancing or renegotiation it can recompute complementary IOC
 * through BoIOCCompl365 and run the engine again, and when the rate contains commission it runs an
 * extra IRR pass. The caller's CondicoesFinanciamento and Regra are changed along the way
 * (TaxaCliente, DataBase, ValorIOC, MetodoCalculo), so those objects keep the derived values after
 * the call returns. The result then gets a control rate from ParametrosTaxaControle and a
 * late-interest rate.
 */
using System;
using System.Xml.Serialization;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Calc;
using TELVOVIO.Clientes;
using TELVOVIO.Modulos.DML;
using TELVOVIO.Util;
using TELVOVIO.Util.VerificadorDeFaixas;
using System.Collections.Generic;
using JDProp = TELVOVIO.CalcOper.DML;

namespace TELVOVIO.CalcOper.BLL
{
    /// <summary>
    /// Works on the inherited objCalcOper. Every Parametrizar step writes into it, so the order of
    /// steps in CalcularInterno decides what each Calcular call sees.
    /// </summary>
    public class BoCalcPropEmpr : BoCalcProp
    {
        /// <summary>
        /// Created once in the constructor and reused by every calculation on this instance. It
        /// receives operations only when the refinancing or renegotiation complementary-IOC branch
        /// is taken.
        /// </summary>
        private BoIOCCompl365 boIocCompl365;
        /// <summary>
        /// Optional list of value items for the control rate. When it is null or empty,
        /// CalcularTaxaControle returns an empty TaxaMesAno.
        /// </summary>
        private ParametrosTaxaControle parametrosTaxaControle;

        /// <summary>
        /// Set by the caller before calculating. In the code shown, only CalcularTaxaControle reads
        /// it.
        /// </summary>
        public ParametrosTaxaControle ParametrosTaxaControle
        {
            get
            {
                if (parametrosTaxaControle == null)
                {
                    return null;
                }
                else
                {
                    return parametrosTaxaControle;
                }
            }
            set
            {
                parametrosTaxaControle = value;
            }
        }

        /// <summary>
        /// The complementary-IOC helper is built here, not per call, so its state lives as long as
        /// this object.
        /// </summary>
        public BoCalcPropEmpr()
        {
            boIocCompl365 = new BoIOCCompl365();
        }

        /// <summary>
        ///     Calcula o resultado da proposta
        /// </summary>
        /// <param name="pValorMeta">Meta a ser calculada</param>
        /// <returns>Retorna os resultados da cálculo</returns>
        public Simulacao Calcular(ValorMeta pValorMeta, Produto pProduto, Regra pRegra, Cliente pCliente, CondicoesFinanciamento pCondicoesFinanciamento, PoliticaDespesa pPoliticaDespesa, OrigensAuxiliares pOrigens, JDProp.Liberacoes pLiberacaoes, TiposCalculoTxCetAm pTipoCalculoTxCet)
        {
            // The shortest overload, which treats the proposal as TipoCadastroProposta.Completa.
            return this.Calcular(pValorMeta, pProduto, pRegra, pCliente, pCondicoesFinanciamento, pPoliticaDespesa, pOrigens, pLiberacaoes, pTipoCalculoTxCet, TipoCadastroProposta.Completa);
        }

        /// <summary>
        ///     Calcula o resultado da proposta
        /// </summary>
        /// <param name="pValorMeta">Meta a ser calculada</param>
        /// <returns>Retorna os resultados da cálculo</returns>
        public Simulacao Calcular(ValorMeta pValorMeta, Produto pProduto, Regra pRegra, Cliente pCliente, CondicoesFinanciamento pCondicoesFinanciamento, PoliticaDespesa pPoliticaDespesa, OrigensAuxiliares pOrigens, JDProp.Liberacoes pLiberacaoes, TiposCalculoTxCetAm pTipoCalculoTxCet, TipoCadastroProposta pTipoCadastroProposta)
        {
            // Passes false for the special-rate flag, so the band's TaxaTabelao is used instead of
            // TaxaEspecial when a band rate is applied.
            return this.Calcular(pValorMeta, pProduto, pRegra, pCliente, pCondicoesFinanciamento, pPoliticaDespesa, pOrigens, pLiberacaoes, pTipoCalculoTxCet, pTipoCadastroProposta, false);
        }

        /// <summary>
        ///     Calcula o resultado da proposta
        /// </summary>
        /// <param name="pValorMeta">Meta a ser calculada</param>
        /// <returns>Retorna os resultados da cálculo</returns>
        public Simulacao Calcular(ValorMeta pValorMeta, Produto pProduto, Regra pRegra, Cliente pCliente, CondicoesFinanciamento pCondicoesFinanciamento, PoliticaDespesa pPoliticaDespesas, OrigensAuxiliares pOrigens, JDProp.Liberacoes pLiberacaoes, TiposCalculoTxCetAm pTipoCalculoTxCet, TipoCadastroProposta pTipoCadastroProposta, bool pUsarTaxaEspecial)
        {
            // Passes false as the last flag and continues down the overload chain.
            return this.Calcular(pValorMeta, pProduto, pRegra, pCliente, pCondicoesFinanciamento, pPoliticaDespesas, pOrigens, pLiberacaoes, pTipoCalculoTxCet, pTipoCadastroProposta, pUsarTaxaEspecial, false);
        }

        /// <summary>
        /// Calcula o resultado da proposta
        /// </summary>
        /// <param name="pValorMeta">Meta a ser calculada</param>
        public Simulacao Calcular(ValorMeta pValorMeta, Produto pProduto, Regra pRegra, Cliente pCliente, CondicoesFinanciamento pCondicoesFinanciamento, PoliticaDespesa pPoliticaDespesas, OrigensAuxiliares pOrigens, JDProp.Liberacoes pLiberacaoes, TiposCalculoTxCetAm pTipoCalculoTxCet, TipoCadastroProposta pTipoCadastroProposta, bool pUsarTaxaEspecial, bool pCobrarTC_PAN)
        {
            // The public overloads all end here and enter the private chain through the
            // eleven-argument CalcularInterno.
            return this.CalcularInterno(pValorMeta, pProduto, pRegra, pCliente, pCondicoesFinanciamento, pPoliticaDespesas, pOrigens, pLiberacaoes, pTipoCalculoTxCet, pTipoCadastroProposta, pUsarTaxaEspecial);
        }

        private Simulacao CalcularInterno(ValorMeta pValorMeta, Produto pProduto, Regra pRegra, Cliente pCliente, CondicoesFinanciamento pCondicoesFinanciamento, PoliticaDespesa pPoliticaDespesa, OrigensAuxiliares pOrigens, JDProp.Liberacoes pLiberacaoes, TiposCalculoTxCetAm pTipoCalculoTxCet, TipoCadastroProposta pTipoCadastroProposta)
        {
            return this.CalcularInterno(pValorMeta, pProduto, pRegra, pCliente, pCondicoesFinanciamento, pPoliticaDespesa, pOrigens, pLiberacaoes, pTipoCalculoTxCet, pTipoCadastroProposta, false);
        }

        /// <summary>
        /// Adds false as the final flag and calls the full implementation.
        /// </summary>
        private Simulacao CalcularInterno(ValorMeta pValorMeta, Produto pProduto, Regra pRegra, Cliente pCliente, CondicoesFinanciamento pCondicoesFinanciamento, PoliticaDespesa pPoliticaDespesas, OrigensAuxiliares pOrigens, JDProp.Liberacoes pLiberacaoes, TiposCalculoTxCetAm pTipoCalculoTxCet, TipoCadastroProposta pTipoCadastroProposta, bool pUsarTaxaEspecial)
        {
            return this.CalcularInterno(pValorMeta, pProduto, pRegra, pCliente, pCondicoesFinanciamento, pPoliticaDespesas, pOrigens, pLiberacaoes, pTipoCalculoTxCet, pTipoCadastroProposta, pUsarTaxaEspecial, false);
        }

        /// <summary>
        /// Mutates pCondicoesFinanciamento and pRegra as it goes, so a caller reusing them for a
        /// second simulation starts from the derived rate, base date, IOC value and calculation
        /// method.
        /// </summary>
        private Simulacao CalcularInterno(ValorMeta pValorMeta, Produto pProduto, Regra pRegra, Cliente pCliente, CondicoesFinanciamento pCondicoesFinanciamento, PoliticaDespesa pPoliticaDespesas, OrigensAuxiliares pOrigens, JDProp.Liberacoes pLiberacaoes, TiposCalculoTxCetAm pTipoCalculoTxCet, TipoCadastroProposta pTipoCadastroProposta, bool pUsarTaxaEspecial, bool pCobrarTC_PAN)
        {
            // Verifica tipo de Pessoa: a do produto, com ou sem cliente informado.
            TipoPessoa tpPessoa = pProduto.Condicoes.TipoPessoa;

            // vezes counts loop passes from 1 to totalCalc. Steps tied to vezes == 1 store the
            // first pass's values for the maximum-rate commission logic.
            int vezes = 1;
            int totalCalc = 1;
            // Requires all three: the rule flag, a positive additional exempt IOC, and a positive
            // IOC. For example, ValorIocIsentoAdicional of 0 makes it false. It is passed on as
            // pCalcPriceSemIOC, which computes the Price factor with IOC turned off.
            bool calcIOCSemRef = (pRegra.RefinReneg.FuncionamentoRotina.CalcIocRenegRefin365 && pCondicoesFinanciamento.ValorIocIsentoAdicional > 0D && pCondicoesFinanciamento.ValorIOC > 0D);
            bool calcIOCComplRefRen = false;

            // Complementary IOC is recomputed only for refinancing or renegotiation, when the rule
            // enables it and the IOF type is not Nenhum. The original operations are handed to the
            // helper once, before the loop.
            if ((pCondicoesFinanciamento.TipoRegraOperacao == TipoRegraOperacao.Refinancimento || pCondicoesFinanciamento.TipoRegraOperacao == TipoRegraOperacao.Renegociacao) &&
                pRegra.RefinReneg.FuncionamentoRotina.CalcIocComplementar365RenegRefin && pRegra.TaxaPrazos.Iof.Tipo != TipoIOC.Nenhum)
            {
                boIocCompl365.AtribuirOperacoes(pCondicoesFinanciamento.OperacoesOriginaisRenegociacao);
                calcIOCComplRefRen = true;
            }

            // Each pass rebuilds every engine parameter from scratch, because a later pass can
            // change pValorMeta, TaxaCliente or even replace objCalcOper.
            while (vezes <= totalCalc)
            {
                // These Parametrizar calls must come before ParametrizarRegraFinanciamento and the
                // due-date setup, because that method may fill TaxaCliente and DataBase, and later
                // steps read those values.
                ParametrizarCondicoesFinanciamento(pCondicoesFinanciamento);

                // Seta o Tipo de Juros (Simples ou Composto)
                ParametrizarTipoJuros();

                // Passa TipoPessoa para montar regra do IOC
                this.ParametrizarIOC(pRegra.TaxaPrazos.Iof, tpPessoa, pCondicoesFinanciamento.ValorIOC, pCondicoesFinanciamento.ValorIocIsento, pCondicoesFinanciamento.ValorIocIsentoAdicional);

                // Seta a Regra do Financiamento
                this.ParametrizarRegraFinanciamento(pValorMeta, pRegra, pCondicoesFinanciamento, pCliente, pOrigens, pTipoCadastroProposta, pUsarTaxaEspecial);

                // Seta o CET
                this.ParametrizarCET(pTipoCalculoTxCet);

                #region Parametrizar despesas
                // One expense table per pass, shared by both ParametrizarDespesas calls in that
                // pass.
                TabelaFinanciamento tb = new TabelaFinanciamento();

                // The eleventh argument is the negation of TaxaJurosContemComissao. When
                // commission is in the rate, this first call passes false, and the call made after
                // the engine runs passes true.
                this.ParametrizarDespesas(pPoliticaDespesas, pProduto, tb, pRegra.Principal.CodigoConvenio,
                pLiberacaoes, pOrigens, pCondicoesFinanciamento.Despesas, pCliente, pCondicoesFinanciamento.DataBase, pRegra.Despesas.Tac,
                 !(pRegra.TaxaPrazos.TaxaJurosContemComissao), 0d, false, RegraComissao.RetornarTiposDeOperacaoComissao(pCondicoesFinanciamento.TipoRegraOperacao), -1, pCondicoesFinanciamento.RegrasComissaoCache);

                // The second argument is true only for refinancing, so releases are set up
                // differently for that operation type.
                this.ParametrizarLiberacoes(pLiberacaoes, pCondicoesFinanciamento.TipoRegraOperacao == TipoRegraOperacao.Refinancimento);

                // não foi utilizado nenhum método calcular com comissao máxima e nem método calcular retornando o resultado na ordem de liberações (esse último parece não se utilizar mais)
                // tendo isso está estancado a possibilidade de repetir o cálculo para considerar a comissão máxima
                if (vezes == 1)
                {
                    pCondicoesFinanciamento.VariacaoComissao.PossuiComissaoTaxaMaxima = false;
                }

                // The returned RegParamVcto replaces the engine's due-date settings. Passing
                // pCondicoesFinanciamento lets the manual due-date branch copy FluxoParcelas dates
                // into objCalcOper.VtDtVcto.
                objCalcOper.ParamVcto = this.ParametrizarVencimentos(pRegra, pOrigens, pCondicoesFinanciamento.DataBase, out List<Int32> ListaQtdPer, pCondicoesFinanciamento);

                // Must run after the due dates, since the Price factor is computed from
                // objCalcOper.ParamVcto and QtdParc.
                parametrizarFormaDeCalculoCalcularFatorPrice(pValorMeta, pRegra, pCondicoesFinanciamento, calcIOCSemRef);

                // When solving for the rate, the engine runs twice: first with a monthly period to
                // capture TxJurosAP, then with the real period. The second run's TxJurosCL is
                // replaced by that monthly-period rate.
                if (pValorMeta == ValorMeta.Taxa)
                {
                    // The original period is saved so the second Calcular uses the rule's real
                    // periodicity, for example a biweekly or daily schedule.
                    RegParamVcto.ClPeriodo periodoOriginal = objCalcOper.ParamVcto.TpPer;
                    objCalcOper.ParamVcto.TpPer = RegParamVcto.ClPeriodo.Mensal;
                    objCalcOper.Calcular();

                    objCalcOper.ParamVcto.TpPer = periodoOriginal;

                    // Read right after the monthly run and before the second run overwrites
                    // TxJurosAP.
                    double taxaSobreValorLiquido = objCalcOper.TxJurosAP;
                    objCalcOper.Calcular();
                    objCalcOper.TxJurosCL = taxaSobreValorLiquido;
                }
                else
                {
                    objCalcOper.Calcular();
                }

                // Needs a completed Calcular, because the complementary IOC uses the client rate
                // TxJurosCL that the engine just produced.
                if (calcIOCComplRefRen && boIocCompl365 != null)
                {
                    boIocCompl365.TipoIOC = pRegra.TaxaPrazos.Iof.Tipo;
                    boIocCompl365.TipoPessoa = tpPessoa;
                    boIocCompl365.TaxaJuros = objCalcOper.TxJurosCL;
                    boIocCompl365.CalcularIOCComplementar();

                    // Switches the engine to the installment meta only while
                    // CalcularIOCPrincipalTotal works on objCalcOper with the computed VlrOpcz.
                    parametrizarFormaDeCalculoCalcularFatorPrice(ValorMeta.ValorParcela, pRegra, pCondicoesFinanciamento, calcIOCSemRef);
                    boIocCompl365.CalcularIOCPrincipalTotal(objCalcOper.VlrOpcz, objCalcOper);

                    // The recomputed IOC is written into the caller's conditions, so it survives
                    // the call and feeds the ParametrizarIOC call that follows.
                    pCondicoesFinanciamento.ValorIOC = boIocCompl365.ObterValorIOC();

                    // Passa TipoPessoa para montar regra do IOC
                    this.ParametrizarIOC(pRegra.TaxaPrazos.Iof, tpPessoa, pCondicoesFinanciamento.ValorIOC, pCondicoesFinanciamento.ValorIocIsento, pCondicoesFinanciamento.ValorIocIsentoAdicional);

                    // Restores the form for the requested meta before the final run, so the result
                    // reflects the new IOC under the original goal.
                    parametrizarFormaDeCalculoCalcularFatorPrice(pValorMeta, pRegra, pCondicoesFinanciamento, calcIOCSemRef);
                    objCalcOper.Calcular();
                }

                // Commission-in-rate branch: expenses are re-parametrized with the flag set to
                // true, now that the engine holds computed values.
                if (pRegra.TaxaPrazos.TaxaJurosContemComissao)
                {

                    this.ParametrizarDespesas(pPoliticaDespesas, pProduto, tb, pRegra.Principal.CodigoConvenio,
                 pLiberacaoes, pOrigens, pCondicoesFinanciamento.Despesas, pCliente, pCondicoesFinanciamento.DataBase, pRegra.Despesas.Tac, true,
                  0, false, RegraComissao.RetornarTiposDeOperacaoComissao(pCondicoesFinanciamento.TipoRegraOperacao), -1, pCondicoesFinanciamento.RegrasComissaoCache);

                    // The net value is spread over the releases only when there is commission on
                    // financial history and the engine produced a positive VlrLiq. A zero or
                    // negative VlrLiq leaves the releases unchanged.
                    if (pPoliticaDespesas.PossuiComissaoHistoricoFinanceiro)
                    {
                        BoLiberacao bolib = new BoLiberacao();
                        if (objCalcOper.VlrLiq > 0)
                        {
                            bolib.DistribuirValores(pLiberacaoes, objCalcOper.VlrLiq, out bool valorLiberadoDiferente);
                        }
                    }

                    // Re-applies the releases so the engine sees any values just redistributed.
                    this.ParametrizarLiberacoes(pLiberacaoes, pCondicoesFinanciamento.TipoRegraOperacao == TipoRegraOperacao.Refinancimento);

                    //não se faz mais calculo de valor máximo retornando pelas liberações, somente o retorno obtido com o método intacto do valor solicitado
                    //se vier com o método do valor da parcela é necessário uma outra forma para averiguar se precisa realizar o cálculo para obter o valor máximo.
                    if (vezes == 2
                        && pCondicoesFinanciamento.VariacaoComissao.PossuiComissaoTaxaMaxima)
                    {
                        // This block runs only on the second pass with the maximum-rate commission
                        // flag set. Commission variation is switched on when an auxiliary
                        // installment exists and the computed client rate is below
                        // ValorTaxaDefault.
                        if (pCondicoesFinanciamento.VariacaoComissao.ValorParcelaAuxiliar > 0 && objCalcOper.TxJurosCL < pCondicoesFinanciamento.VariacaoComissao.ValorTaxaDefault)
                        {
                            pCondicoesFinanciamento.VariacaoComissao.VariacaoValorComissao = true;
                        }

                        // CalcularComissaoTaxaMaxima must run first, because it sets
                        // ValorComissaoAtual, which AjustarPercentualComissaoTaxaMaxima divides by
                        // the original commission.
                        if (pCondicoesFinanciamento.VariacaoComissao.VariacaoValorComissao)
                        {
                            this.CalcularComissaoTaxaMaxima(pValorMeta, pCondicoesFinanciamento.VariacaoComissao);
                            this.AjustarPercentualComissaoTaxaMaxima(objCalcOper, pCondicoesFinanciamento.VariacaoComissao, pValorMeta);
                        }
                    }

                    // CALULA A IOF NA TAXA , SE O FLAG EXISTE COMISSÃO NA TAXA ESTIVER ATIVO ( NÃO ALTERA O VALOR DO IOF)
                    // O IOF E AS COMISSÕES NÃO SÃO OPERAÇÕES ENCADEADAS
                    this.CalculaComissaoNaTaxa(pRegra, calcIOCSemRef);
                }
                #endregion

                // For the two fixed-rate methods the reported client rate is forced back to the
                // contracted TaxaCliente, whatever the engine derived.
                if (pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaFixa ||
                    pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa)
                {
                    objCalcOper.TxJurosCL = pCondicoesFinanciamento.TaxaCliente;
                }


                // The first pass with the maximum-rate commission flag records the baseline
                // solicited value, installment, release values and commission that the later
                // variation math compares against.
                if (vezes == 1 && pCondicoesFinanciamento.VariacaoComissao.PossuiComissaoTaxaMaxima)
                {
                    pCondicoesFinanciamento.VariacaoComissao.ValorSolicitadoOriginal = objCalcOper.VlrSol;
                    pCondicoesFinanciamento.VariacaoComissao.ValorParcelaOriginal = objCalcOper.VlrParc;

                    // Sized to the engine's releases. It is filled only when the variation method
                    // is ValorSolicitado, otherwise every entry stays 0.
                    pCondicoesFinanciamento.VariacaoComissao.ValoresLiberacoesOriginais = new Double[objCalcOper.Liberacoes.Length];
                    if (pCondicoesFinanciamento.VariacaoComissao.MetodoCalculo == ValorMeta.ValorSolicitado)
                    {
                        for (int contLib = 0; contLib < objCalcOper.Liberacoes.Length; contLib++)
                        {
                            pCondicoesFinanciamento.VariacaoComissao.ValoresLiberacoesOriginais[contLib] = objCalcOper.Liberacoes[contLib].VlrLibLiq;
                        }
                    }

                    // The baseline commission sums only calculated commissions flagged
                    // TipoPercVlrLibConfTxMax (see ValorComissaoTaxaMaxima).
                    pCondicoesFinanciamento.VariacaoComissao.ValorComissaoOriginal = this.ValorComissaoTaxaMaxima(objCalcOper);
                    pCondicoesFinanciamento.VariacaoComissao.ValorComissaoAtual = pCondicoesFinanciamento.VariacaoComissao.ValorComissaoOriginal;
                    // The original commission rate is read from the variation input, not computed
                    // here.
                    pCondicoesFinanciamento.VariacaoComissao.ValorTaxaComissaoAtual = pCondicoesFinanciamento.VariacaoComissao.ValorTaxaComissaoOriginal;

                    // With an auxiliary installment, the next pass solves for the rate: the meta
                    // becomes Taxa, the installment is fixed and TaxaCliente is cleared so
                    // ParametrizarRegraFinanciamento can refill it. Otherwise a positive auxiliary
                    // rate becomes the client rate.
                    if (pCondicoesFinanciamento.VariacaoComissao.ValorParcelaAuxiliar > 0)
                    {
                        pValorMeta = ValorMeta.Taxa;
                        pCondicoesFinanciamento.ValorParcela = pCondicoesFinanciamento.VariacaoComissao.ValorParcelaAuxiliar;
                        pCondicoesFinanciamento.TaxaCliente = 0;
                    }
                    else if (pCondicoesFinanciamento.VariacaoComissao.ValorTaxaAuxiliar > 0)
                    {
                        pCondicoesFinanciamento.TaxaCliente = pCondicoesFinanciamento.VariacaoComissao.ValorTaxaAuxiliar;
                    }

                    // A new engine is created only when more passes follow, so the next pass
                    // starts from clean engine state.
                    if (totalCalc > 1)
                    {
                        objCalcOper = new TELVOVIO.Calc.CalcOper();
                    }
                }

                vezes++;
            }

            // The band check applies only to non-special proposal types (Especial,
            // EspecialSimples, EspecialCompleta and EspecialIncompleta are all skipped) and only
            // to the variable-rate method.
            if (pTipoCadastroProposta != TipoCadastroProposta.Especial)
            {
                //Especial - Simulação
                if (pTipoCadastroProposta != TipoCadastroProposta.EspecialSimples)
                {
                    if (pTipoCadastroProposta != TipoCadastroProposta.EspecialCompleta)
                    {
                        if (pTipoCadastroProposta != TipoCadastroProposta.EspecialIncompleta)
                        {
                            if (pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel)
                            {
                                // A negative index means no band covers this installment count,
                                // and then no check is done.
                                int indicefaixa = pRegra.TaxaPrazos.Taxas.RetornarIndiceFaixa(pCondicoesFinanciamento.QuantidadeParcelas);
                                //Verificar se a Taxa calculada está de acordo com a taxa identificada na faixa utilizada.
                                if (indicefaixa >= 0 && !pRegra.TaxaPrazos.Taxas.FaixasValidade.VerificaTaxaDentroFaixa(pCondicoesFinanciamento.DataBase, indicefaixa, pRegra.TaxaPrazos.MetodoCalculo, objCalcOper.TxJurosAP))
                                {
                                    // A computed AP rate outside the band valid on DataBase sets
                                    // QtdParc to 0 before the result is built, so the Simulacao is
                                    // filled from an engine with zero installments.
                                    objCalcOper.QtdParc = 0;
                                }
                            }
                        }
                    }
                }
            }

            // PreencheResultado builds the Simulacao from the engine state and the mutated
            // conditions.
            Simulacao retorno = this.PreencheResultado(objCalcOper, pCondicoesFinanciamento);
            // With a variable schedule the single installment value can be 0, so the first flow
            // value is used. For example, flows of 500 and 700 give 500.
            if (pRegra.TaxaPrazos.Vencimento.PeriodicidadeVencimento == TiposPeriodicidadeVencimento.Variavel)
            {
                if (retorno.ValorParcela == 0 && objCalcOper.VtVlrParc.Length > 0)
                {
                    retorno.ValorParcela = objCalcOper.VtVlrParc[0];
                }
            }

            // Uses the result's financed and net values, IOC, expenses and commissions together
            // with the engine's installment and due-date arrays.
            retorno.Taxa.Controle = CalcularTaxaControle(retorno.ValorFinanciado, retorno.ValorLiquido, retorno.ValorIOC, retorno.Despesas, retorno.Comissoes, retorno.DataBase, objCalcOper.VtVlrParc, objCalcOper.VtDtVcto);

            // Derived from the product conditions and the annual AP and CL rates already in the
            // result.
            retorno.Taxa.JurosMora = this.CalcularTaxaJuroMora(pProduto.Condicoes, retorno.Taxa.Ap.Ano, retorno.Taxa.Cl.Ano);

            // The complementary-IOC details are attached only when that recalculation ran.
            if (calcIOCComplRefRen && boIocCompl365 != null)
            {
                retorno.IOCComplementarCalc = boIocCompl365.ObterResultadoIocComplCalculo();
            }

            return retorno;
        }

        #region Métodos Privados
        /// <summary>
        /// Chooses the engine mode for the meta, configures the form, then either computes the
        /// Price factor or fixes TxJurosCL. Callers run it before each Calcular whose meta differs
        /// from the last.
        /// </summary>
        private void parametrizarFormaDeCalculoCalcularFatorPrice(ValorMeta pValorMeta, Regra pRegra, CondicoesFinanciamento pCondicoesFinanciamento, bool pCalcPriceSemIOC)
        {
            // Fixed-grace methods take the rule's first-due-date days, and the others take the
            // conditions' grace. For example, CarenciaFixa_TaxaFixa with 45 rule days uses 45 even
            // if Carencia is 30.
            int lCarencia = pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa ||
                pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaSistExtCarenciaFixa ?
                pRegra.TaxaPrazos.DiasPrimeiroVencimentoCarenciaFixa : pCondicoesFinanciamento.Carencia;

            // A variable periodicity wins over everything and selects the variable flow, even when
            // the meta is Taxa. Otherwise a Taxa meta or a Code rule selects IRR, and all
            // remaining cases use CalcPrice.
            TipoCalculo tipoCalculo = TipoCalculo.TIPO_CALCULO_CALCPRICE;
            if (pRegra.TaxaPrazos.Vencimento.PeriodicidadeVencimento == TiposPeriodicidadeVencimento.Variavel)
            {
                tipoCalculo = TipoCalculo.TIPO_CALCULO_FLUXOVARIAVEL;
            }
            else if (pValorMeta == ValorMeta.Taxa || pRegra.Principal.TipoCalculo == TiposRegraCalculo.Code)
            {
                tipoCalculo = TipoCalculo.TIPO_CALCULO_IRR;
            }

            // The engine's own TpCalculo object is passed in and changed in place.
            this.parametrizarFormaDeCalculo(pValorMeta, tipoCalculo, objCalcOper.TpCalculo, pCalcPriceSemIOC, pRegra.TaxaPrazos.UtilizarPropriaTaxaCL);

            // The Price factor is computed only in CalcPrice mode. The IRR and variable-flow modes
            // set price to 0 in parametrizarFormaDeCalculo.
            if (tipoCalculo != TipoCalculo.TIPO_CALCULO_IRR && tipoCalculo != TipoCalculo.TIPO_CALCULO_FLUXOVARIAVEL)
            {
                // Calcular fator Price
                Double taxaResultanteFaixa = 0;
                // When the rate already contains IOC, or IOC is excluded, the factor is computed
                // with IOC type Nenhum, and the original type is restored right after. Without the
                // restore, later engine runs would lose IOC.
                if (pRegra.TaxaPrazos.Taxas.TaxaContemIoc | pCalcPriceSemIOC)
                {
                    ClIoc tpIocOriginal = objCalcOper.IOC.TpIoc;
                    objCalcOper.IOC.TpIoc = ClIoc.Nenhum;
                    objCalcOper.Price.price = CalcularFatorPrice(objCalcOper.QtdParc, lCarencia, 1, pCondicoesFinanciamento.DataBase, pCondicoesFinanciamento.TaxaCliente,
                        objCalcOper.ParamVcto, objCalcOper.IOC, pRegra.TaxaPrazos.Vencimento.NumeroDecimais, true, ref taxaResultanteFaixa);
                    objCalcOper.IOC.TpIoc = tpIocOriginal;
                }
                else
                {
                    objCalcOper.Price.price = CalcularFatorPrice(objCalcOper.QtdParc, lCarencia, 1, pCondicoesFinanciamento.DataBase, pCondicoesFinanciamento.TaxaCliente,
                        objCalcOper.ParamVcto, objCalcOper.IOC, pRegra.TaxaPrazos.Vencimento.NumeroDecimais, true, ref taxaResultanteFaixa);
                }

                // With the check on, a fixed-grace fixed-rate rule with positive first-due-date
                // days raises an error carrying the resulting rate when no band matches both the
                // installment count and the rate taxaResultanteFaixa that CalcularFatorPrice
                // returned.
                if (pCondicoesFinanciamento.CriticaTaxaApCalculoPrice)
                {
                    if (pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa &&
                    pRegra.TaxaPrazos.DiasPrimeiroVencimentoCarenciaFixa > 0 && pRegra.TaxaPrazos.Taxas.RetornarIndiceFaixa(pCondicoesFinanciamento.QuantidadeParcelas, taxaResultanteFaixa) == -1)
                    {
                        ErroAut.GerarErroAut(ErroAut.CERRO_TAXA_INTERNA_RETORNO, new string[] { taxaResultanteFaixa.ToString() });
                    }
                }
            }
            else
            {
                // In IRR and flow modes a Taxa meta leaves TxJurosCL for the engine to solve. Any
                // other meta feeds the client rate in as a fixed input.
                if (pValorMeta == ValorMeta.Taxa)
                {
                    return;
                }
                else
                {
                    this.objCalcOper.TxJurosCL = pCondicoesFinanciamento.TaxaCliente;
                }
            }
        }

        /// <summary>
        /// Sets defaults, then overrides them by calculation type, then by meta, so later
        /// assignments win. For example, IRR with ValorSolicitado ends with TpClcParc C, TpVlrPr
        /// NormalCarencia, TpClcOpCz TJCSC, and the IRR step order.
        /// </summary>
        protected void parametrizarFormaDeCalculo(ValorMeta pValorMeta, TipoCalculo tipoCalculo, FormaDaExecucaoDoCalculo pFormaExecucao, bool pCalcPriceSemIOC, bool pUtilizarPropriaTXCL)
        {

            // Default step order for the engine. Each calculation type below, except
            // CALCPRICE_MUTL, replaces it, and the ValorParcela meta replaces it again.
            pFormaExecucao.OrdemClc = "T1234OPRJI1234DLCBXYZ";

            // TpClcParc and TpVlrPr get no default here, so for a type or meta that does not set
            // them, they keep whatever the shared form held before.
            pFormaExecucao.TpClcOpCz = ClPrincipal.Diferente;
            pFormaExecucao.TpClcTaxa = ClTaxa.TranformarFormula;

            // 0 Pelo valor da Operac, 1 Pelo Valor da Parcela, 2 pela TxJuros
            pFormaExecucao.TpMeta = ClVlrMeta.ValorOperac;

            // 0 pela formula, 1 pela Tabela, 2 pelo Vlr Fixo E 3 NA TAXA
            pFormaExecucao.PrincParc = ClPrincParc.Formula;

            // 0 pela formula, 1 pelo tabela,
            pFormaExecucao.TpClcLib = ClLiberado.Formula;

            // The variable flow uses a fixed rate and no Price factor.
            if (tipoCalculo == TipoCalculo.TIPO_CALCULO_FLUXOVARIAVEL)
            {
                pFormaExecucao.OrdemClc = "TOPRJI1234DLCBXYZ";

                pFormaExecucao.TpClcParc = ClParcela.FluxoVariavel;

                pFormaExecucao.TpClcTaxa = ClTaxa.Fixo;

                this.objCalcOper.Price.price = 0;

                pFormaExecucao.TpVlrPr = ClTpValor.Normal;
            }
            else if (tipoCalculo == TipoCalculo.TIPO_CALCULO_IRR)
            {
                // IRR also uses a fixed rate and clears the Price factor, so a factor left from an
                // earlier CalcPrice pass is not used.
                pFormaExecucao.OrdemClc = "PORJILBT1234DLCBXYZ";

                pFormaExecucao.TpClcParc = ClParcela.IRRS;

                pFormaExecucao.TpClcTaxa = ClTaxa.Fixo;

                this.objCalcOper.Price.price = 0;

                pFormaExecucao.TpVlrPr = ClTpValor.Normal;
            }
            else if (tipoCalculo == TipoCalculo.TIPO_CALCULO_CALCPRICE || tipoCalculo == TipoCalculo.TIPO_CALCULO_CALCPRICE_30)
            {
                // CalcPrice is the only mode whose order string differs from the default and the
                // ones above. It keeps the Price factor set by the caller.
                pFormaExecucao.OrdemClc = "LTOPRJI1234DCBXYZ";

                pFormaExecucao.TpClcParc = ClParcela.CalcPrice;

                // Using the rule's own client rate keeps the rate fixed, instead of deriving it by
                // formula.
                if (pUtilizarPropriaTXCL)
                {
                    pFormaExecucao.TpClcTaxa = ClTaxa.Fixo;
                }
                else
                {
                    pFormaExecucao.TpClcTaxa = ClTaxa.TranformarFormula;
                }

                // The flag keeps the installment value Normal when IOC is excluded from the
                // factor, and otherwise marks it as without IOF.
                pFormaExecucao.TpVlrPr = pCalcPriceSemIOC ? ClTpValor.Normal : ClTpValor.PrSemIof;
            }
            else if (tipoCalculo == TipoCalculo.TIPO_CALCULO_CALCPRICE_MUTL)
            {
                // The multi-rate Price mode keeps the default order string.
                pFormaExecucao.TpClcParc = ClParcela.CalcPriceMultiTx;

                pFormaExecucao.TpClcTaxa = ClTaxa.TranformarFormula;

                pFormaExecucao.TpVlrPr = pCalcPriceSemIOC ? ClTpValor.Normal : ClTpValor.PrSemIof;
            }

            // The meta overrides run last, so for ValorSolicitado the installment and value types
            // always become C and NormalCarencia, whatever the calculation type.
            if (pValorMeta == ValorMeta.ValorSolicitado)
            {
                pFormaExecucao.TpClcParc = ClParcela.C;

                pFormaExecucao.TpVlrPr = ClTpValor.NormalCarencia;

                // IRR and variable flow change the principal rule, while Price modes pick the
                // release formula according to whether IOC is excluded.
                if (tipoCalculo == TipoCalculo.TIPO_CALCULO_IRR)
                {
                    pFormaExecucao.TpClcOpCz = ClPrincipal.TJCSC;
                }
                else if (tipoCalculo == TipoCalculo.TIPO_CALCULO_FLUXOVARIAVEL)
                {
                    pFormaExecucao.TpClcParc = ClParcela.CalcFLuxoVariavel;
                    pFormaExecucao.TpClcOpCz = ClPrincipal.TJCSC;
                }
                else
                {
                    if (pCalcPriceSemIOC)
                    {
                        pFormaExecucao.TpClcLib = ClLiberado.GenericaCalcPriceSemIof;
                    }
                    else
                    {
                        pFormaExecucao.TpClcLib = ClLiberado.Generica;
                    }
                }
            }
            else if (pValorMeta == ValorMeta.Taxa)
            {
                // For the Taxa meta the rate is always derived by formula, overriding the Fixo set
                // by IRR or by the variable flow.
                pFormaExecucao.TpClcParc = ClParcela.C;

                pFormaExecucao.TpVlrPr = ClTpValor.Normal;
                pFormaExecucao.TpClcTaxa = ClTaxa.TranformarFormula;
                pFormaExecucao.TpClcLib = ClLiberado.Formula;
            }
            else if (pValorMeta == ValorMeta.ValorParcela)
            {
                // Para Fluxo variavel e quando informado meta ValorParcelas, fará primeiro calculo Price e depois pela meta sendo independente do método de cálculo TCSC.
                // Desta forma o valor da parcela retornado será verificado para ser verificado ser maior que o valor mínimo da fase do proposta.
                pFormaExecucao.OrdemClc = "TOPRJI1234DLCBXYZ"; // primeiro calcula taxa considerando parcelas informadas
                // For the ValorParcela meta only the order string changes, unless the client
                // setting is Nacional, which also switches to TIR-based installment and principal
                // rules.
                if (Sigla.Cliente == Sigla.Clientes.Nacional)
                {
                    pFormaExecucao.TpClcLib = ClLiberado.Formula;
                    pFormaExecucao.TpClcOpCz = ClPrincipal.TJCSemIOF;
                    pFormaExecucao.TpClcParc = ClParcela.FluxoVariavelTIRS;
                    pFormaExecucao.PrincParc = ClPrincParc.TIR;
                }
            }
        }

        /// <summary>
        ///     Seta as regras do financiamento no BusinessParameters
        /// </summary>
        /// <param name="pValorMeta">Meta do Cálculo</param>
        /// <param name="pRegra">Regra do produto</param>
        /// <param name="pCondicoesFinanciamento">Condições do financiamento a ser calculado</param>
        private void ParametrizarRegraFinanciamento(ValorMeta pValorMeta, Regra pRegra, CondicoesFinanciamento pCondicoesFinanciamento, Cliente pCliente, OrigensAuxiliares pOrigens, TipoCadastroProposta pTipoCadastro, bool pUsarTaxaEspecial)
        {
            // For these five methods a zero client rate falls back to the rate table's default.
            if (pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaFixa ||
            pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa ||
            pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaComCarenciaVariavel ||
            pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaSistExtCarenciaFixa ||
            pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CalculoBNC)
            {
                // se a taxa do cliente for igual a zero, então é utilizada a taxa padrão da regra como taxa cliente.
                if (pCondicoesFinanciamento.TaxaCliente == 0D)
                {
                    pCondicoesFinanciamento.TaxaCliente = pRegra.TaxaPrazos.Taxas.TaxaPadrao;
                }
            }

            // Without a base date, it is set from the day returned by L_PUC for the unset value
            // (today's business day) plus the rule's base-date days, counted by DiaUtil.L_SomaDUC.
            // The calculation already holds the unset date, so it takes the new one too.
            if (pCondicoesFinanciamento.DataBase == DateTime.MinValue)
            {
                pCondicoesFinanciamento.DataBase = DiaUtil.L_SomaDUC(DiaUtil.L_PUC(pCondicoesFinanciamento.DataBase), pRegra.Principal.DiasDataBase);
                objCalcOper.DtBase = pCondicoesFinanciamento.DataBase;
            }

            // Zero installments, or the variable-rate method, forces the rule itself to
            // CarenciaVariavel_TaxaVariavel. That change persists on pRegra and makes the
            // fixed-rate block below skip.
            if (pCondicoesFinanciamento.QuantidadeParcelas == 0 || pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel)
            {
                pRegra.TaxaPrazos.MetodoCalculo = TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel;
                // A zero installment count is still looked up, and a negative index leaves
                // TaxaCliente unchanged.
                int indiceFaixaParcela = pRegra.TaxaPrazos.Taxas.RetornarIndiceFaixa(pCondicoesFinanciamento.QuantidadeParcelas);
                //faixa
                if (indiceFaixaParcela >= 0)
                {
                    // Only a zero client rate is filled in. A band default of 0 falls back to the
                    // table default, for example a band of 0 and a table of 1.9 give 1.9.
                    if (pCondicoesFinanciamento.TaxaCliente == 0D)
                    {
                        if (pRegra.TaxaPrazos.Taxas[indiceFaixaParcela].TaxaPadrao == 0)
                        {
                            pCondicoesFinanciamento.TaxaCliente = pRegra.TaxaPrazos.Taxas.TaxaPadrao;
                        }
                        else
                        {
                            pCondicoesFinanciamento.TaxaCliente = pRegra.TaxaPrazos.Taxas[indiceFaixaParcela].TaxaPadrao;
                        }
                    }
                }
            }

            if (pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaFixa ||
            pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa ||
            pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaComCarenciaVariavel ||
            pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaSistExtCarenciaFixa ||
            pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CalculoBNC)
            {
                // The three special types named here skip band rate selection, and
                // EspecialIncompleta does not skip.
                if (pTipoCadastro != TipoCadastroProposta.Especial &&
               pTipoCadastro != TipoCadastroProposta.EspecialSimples &&
               pTipoCadastro != TipoCadastroProposta.EspecialCompleta)
                {
                    // só não verifica se o cálculo é do tipo venda garantida com a métotodologia de cálculo valor solicitado, valor parcela e taxa da operação (faixa)
                    if ((pCondicoesFinanciamento.TaxaCliente == 0 || pRegra.TaxaPrazos.CalculoOperacao != TiposCalculoOperacao.ValorSolicitado_ValorParceladoETaxaOperacaoFaixa) && pCondicoesFinanciamento.QuantidadeParcelas > 0)
                    {
                        // Reached when the client rate is zero or the method is not
                        // guaranteed-sale by band, and there is at least one installment. For
                        // example, 24 installments with the client rate 0 always look up a band.
                        int indiceFaixa = pRegra.TaxaPrazos.Taxas.RetornarIndiceFaixa(pCondicoesFinanciamento.QuantidadeParcelas);
                        if (indiceFaixa >= 0)
                        {
                            // Outside a Taxa meta and without guaranteed sale, the band rate
                            // replaces any client rate the caller gave: TaxaEspecial when
                            // requested, otherwise TaxaTabelao.
                            if (pValorMeta != ValorMeta.Taxa && pRegra.TaxaPrazos.UtilizaVendaGarantida == false)
                            {
                                if (pUsarTaxaEspecial)
                                {
                                    pCondicoesFinanciamento.TaxaCliente = pRegra.TaxaPrazos.Taxas[indiceFaixa].TaxaEspecial;
                                }
                                else
                                {
                                    pCondicoesFinanciamento.TaxaCliente = pRegra.TaxaPrazos.Taxas[indiceFaixa].TaxaTabelao;
                                }
                            }
                        }
                        else
                        {
                            // An installment count with no band stops the calculation through
                            // ErroAut.
                            ErroAut.GerarErroAut(ErroAut.CERRO_EXCEPTION, new String[] { "Não foi localizado taxa para parcela." });
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Calcular taxa base para comissão
        /// </summary>
        private double TaxaDefaultComissaoTaxaMaxima(TELVOVIO.Calc.CalcOper pCalcOper, Regra pRegra)
        {
            return this.TaxaDefaultComissaoTaxaMaxima(pCalcOper, pRegra, false);
        }

        /// <summary>
        ///     Calcular taxa base para comissão
        /// </summary>
        private double TaxaDefaultComissaoTaxaMaxima(TELVOVIO.Calc.CalcOper pCalcOper, Regra pRegra, bool pUsarTaxaEspecial)
        {
            int indiceFaixa = pRegra.TaxaPrazos.Taxas.RetornarIndiceFaixa(pCalcOper.QtdParc);
            if (indiceFaixa < 0)
            { ErroAut.GerarErroAut(ErroAut.CERRO_EXCEPTION, new String[] { "Não foi localizado taxa para parcela." }); }

            if (pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel)
            {
                if (pRegra.TaxaPrazos.Taxas[indiceFaixa].TaxaPadrao == 0D)
                {
                    return pRegra.TaxaPrazos.Taxas.TaxaPadrao;
                }
                else
                {
                    return pRegra.TaxaPrazos.Taxas[indiceFaixa].TaxaPadrao;
                }
            }
            else if (pRegra.TaxaPrazos.MetodoCalculo == TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa && pRegra.TaxaPrazos.UtilizaVendaGarantida)
            {
                if (pUsarTaxaEspecial)
                {
                    return pRegra.TaxaPrazos.Taxas[indiceFaixa].TaxaEspecial;
                }
                else
                {
                    return pRegra.TaxaPrazos.Taxas[indiceFaixa].TaxaTabelao;
                }
            }
            else
            {
                return 0D;
            }
        }

        /// <summary>
        /// Calcula valor da comissão com a taxa que irá retornar a maxima
        /// </summary>
        private Double ValorComissaoTaxaMaxima(TELVOVIO.Calc.CalcOper pCalcOper)
        {
            // Returns 0 when the engine or its commissions are missing.
            Double valorTotalComissao = 0;

            // Sums only calculated entries whose rule has TipoPercVlrLibConfTxMax. For example,
            // calculated values of 100 (flagged) and 50 (not flagged) give 100.
            if (pCalcOper != null && pCalcOper.Comissao != null)
            {
                for (int indiceDespesa = 0; indiceDespesa < pCalcOper.Comissao.CountCalcDesp; indiceDespesa++)
                {
                    TpDspCms despesa = (TpDspCms)pCalcOper.Comissao[indiceDespesa];
                    if (despesa.Calculado)
                    {
                        // Uncalculated entries are skipped even when flagged.
                        if (despesa.RegDesp.TipoPercVlrLibConfTxMax)
                        {
                            valorTotalComissao += despesa.ValorCalculado;
                        }
                    }
                }
            }

            return valorTotalComissao;
        }

        /// <summary>
        ///     Parametriza o tipo e a regra dos vencimentos
        /// </summary>
        /// <param name="pRegra">Regra de cálculo a ser utilizado</param>
        private RegParamVcto ParametrizarVencimentos(Regra pRegra, OrigensAuxiliares pOrigens, DateTime pDataReferencia, out List<Int32> QtdPeriodos)
        {
            return this.ParametrizarVencimentos(pRegra, pOrigens, pDataReferencia, out QtdPeriodos, null);
        }

        /// <summary>
        ///     Parametriza o tipo e a regra dos vencimentos
        /// </summary>
        /// <param name="pRegra">Regra de cálculo a ser utilizado</param>
        /// <param name="pCondicoesFinanciamento">Condicoes do Financiamento</param>
        private RegParamVcto ParametrizarVencimentos(Regra pRegra, OrigensAuxiliares pOrigens, DateTime pDataReferencia, out List<Int32> QtdPeriodos, CondicoesFinanciamento pCondicoesFinanciamento)
        {
            // Builds the due-date settings in one of three ways: manual dates, payroll with an
            // agreement, or the general rule. The daily business-day adjustment is applied
            // afterwards to whichever result came out.
            RegParamVcto paramVcto = new RegParamVcto();
            QtdPeriodos = new List<Int32>();
            // Manual dates need pCondicoesFinanciamento with at least QuantidadeParcelas entries
            // in FluxoParcelas, and an engine date array of at least that length.
            if (pRegra.TaxaPrazos.Vencimento.CalculoParaVencimento == TiposCalculoParaVencimento.VencimentoDigitado
                && pRegra.TaxaPrazos.Vencimento.PeriodicidadeVencimento == TiposPeriodicidadeVencimento.Variavel)
            {
                paramVcto.TpVctos = RegParamVcto.ClVcto.Manual;

                // Copies each typed due date into the engine in order.
                for (int contPeriodo = 0; contPeriodo < pCondicoesFinanciamento.QuantidadeParcelas; contPeriodo++)
                {
                    this.objCalcOper.VtDtVcto[contPeriodo] = pCondicoesFinanciamento.FluxoParcelas[contPeriodo].DataVencimento;
                }

            }
            else if (pRegra.TaxaPrazos.Vencimento.CalculoParaVencimento == TiposCalculoParaVencimento.Folha && pOrigens.RetornaOrigem(TiposOrigem.Convenio).Codigo != String.Empty)
            {
                // The payroll branch takes only the first band's start as the period count. Period
                // type, business-day mode and closing days keep their RegParamVcto defaults.
                ValorMaxMin[] faixaFolha = new ValorMaxMin[0];
                paramVcto = new RegParamVcto();
                QtdPeriodos = new List<Int32>();

                // With no payroll bands, QtddPer stays at its default and the list stays empty.
                if (pRegra.TaxaPrazos.Vencimento.FaixaCarenciaFolhaPagamento.Count > 0)
                {
                    paramVcto.QtddPer = pRegra.TaxaPrazos.Vencimento.FaixaCarenciaFolhaPagamento[0].Inicial;
                    if (faixaFolha.Length == 0)
                    {
                        QtdPeriodos.Add(paramVcto.QtddPer);
                    }
                }

                for (int i = 0; i < faixaFolha.Length; i++)
                {
                    Int32 lValorInicial = Convert.ToInt32(faixaFolha[i].mim);
                    for (; i <= Convert.ToInt32(faixaFolha[i].max); i++)
                    {
                        QtdPeriodos.Add(lValorInicial);
                    }
                }
            }
            else
            {
                // General case: the period count comes from the first grace band, if there is one,
                // and the list of periods from ListaPeridoCarencia.
                if (pRegra.TaxaPrazos.Vencimento.FaixaCarenciaFolhaPagamento.Count > 0)
                {
                    paramVcto.QtddPer = pRegra.TaxaPrazos.Vencimento.FaixaCarenciaFolhaPagamento[0].Inicial;
                }

                QtdPeriodos = pRegra.TaxaPrazos.Vencimento.FaixaCarenciaFolhaPagamento.ListaPeridoCarencia();

                // Only the exact text "DU" selects business days, and any other value means
                // calendar days.
                paramVcto.DUDC = pRegra.TaxaPrazos.Vencimento.DuDcFechamento == "DU" ? RegParamVcto.ClDUDC.Du : RegParamVcto.ClDUDC.Dc;

                // The months to skip are joined with semicolons, for example months 1 and 12
                // become "1;12".
                paramVcto.MesesPular = String.Join(";", pRegra.TaxaPrazos.Vencimento.MesPula.ToArray());

                // Verifica o tipo do período (Mensal, Quizenal, Semanal, Diariamente)
                paramVcto.TpPer = RegraVencimento.ConvertePeriodoVcto(pRegra.TaxaPrazos.Vencimento.PeriodicidadeVencimento);

                // Verifica o dia de debito
                paramVcto.DiaDF = pRegra.TaxaPrazos.Vencimento.DiaDebito;

                // A variable closing day is taken for the reference date's month. An empty table,
                // or a day of 0 or less, raises the closing-day error.
                if (pRegra.TaxaPrazos.Vencimento.FechamentoFolha.FechamentoFolha == TiposFechamentoFolha.Variavel)
                {
                    if (pRegra.TaxaPrazos.Vencimento.FechamentoFolha.FechamentoVariavel.Count > 0)
                    {
                        Int32 lDia = pRegra.TaxaPrazos.Vencimento.FechamentoFolha.FechamentoVariavel.RetornarDia(pDataReferencia.Month);
                        if (lDia > 0)
                        {
                            paramVcto.DiaFF = lDia;
                        }
                        else
                        {
                            ErroAut.GerarErroAut(ErroAut.CERRO_DIA_FECHAMENTO_FOLHA);
                        }
                    }
                    else
                    {
                        ErroAut.GerarErroAut(ErroAut.CERRO_DIA_FECHAMENTO_FOLHA);
                    }
                }
                else
                {
                    paramVcto.DiaFF = pRegra.TaxaPrazos.Vencimento.FechamentoFolha.DiaFechamentoFixoFolha;
                }

                // The payroll closing day has its own DU/DC setting, read the same way as
                // DuDcFechamento.
                paramVcto.DiaFechamentoDUCU = pRegra.TaxaPrazos.Vencimento.DuDcFechamentoFolha == "DU" ? RegParamVcto.ClDUDC.Du : RegParamVcto.ClDUDC.Dc;
            }

            // Se for por dia e utilizando dias uteis, efetua dia util sempre para o proximo.
            if (paramVcto.TpPer == RegParamVcto.ClPeriodo.Diario && paramVcto.DUDC == RegParamVcto.ClDUDC.Du)
            {
                // Only a daily schedule on business days gets SomaDias, which moves a non-business
                // due date forward.
                paramVcto.AjustDU = RegParamVcto.ClAjustDU.SomaDias;
            }

            paramVcto.CodPrc = "";
            return paramVcto;
        }

        /// <summary>
        /// Verifica o valor/taxa de comissão para a taxa máxima
        /// </summary>
        /// <param name="pVariacaoComissao"></param>
        private void CalcularComissaoTaxaMaxima(ValorMeta pValorMeta, VariacaoComissao pVariacaoComissao)
        {
            // For the installment or rate metas, the inner call passes the original principal plus
            // commission with the original installments and a rate of 0. Its result becomes the
            // rate for an outer call with principal 0 and the current installment, and the outer
            // result is taken as a present value. The current commission is that value minus the
            // original solicited amount.
            if (pValorMeta == ValorMeta.ValorParcela || pValorMeta == ValorMeta.Taxa)
            {
                Double valorPresente = CalculaIrrComposto(0, this.objCalcOper.VlrParc, CalculaIrrComposto(pVariacaoComissao.ValorSolicitadoOriginal + pVariacaoComissao.ValorComissaoOriginal, pVariacaoComissao.ValorParcelaOriginal, 0D, this.objCalcOper.QtdParc, this.objCalcOper.DtBase), this.objCalcOper.QtdParc, this.objCalcOper.DtBase);
                pVariacaoComissao.ValorComissaoAtual = valorPresente - pVariacaoComissao.ValorSolicitadoOriginal;
            }
            else if (pValorMeta == ValorMeta.ValorSolicitado)
            {
                // For a solicited-value meta the commission absorbs the change in solicited value.
                // For example, 10000 + 500 − 10200 = 300.
                pVariacaoComissao.ValorComissaoAtual = pVariacaoComissao.ValorSolicitadoOriginal + pVariacaoComissao.ValorComissaoOriginal - this.objCalcOper.VlrSol;

                // The engine's default-rate commission base is pinned to the original solicited
                // value and release values.
                this.objCalcOper.Comissao.DadosCalc.VlrBaseComissaoTxDef = pVariacaoComissao.ValorSolicitadoOriginal;
                this.objCalcOper.Comissao.DadosCalc.ValorLiberacoesComissaoTxDef = pVariacaoComissao.ValoresLiberacoesOriginais;
            }

            // The commission rate scales with the commission value. For example, a rate of 2.0
            // with a commission of 300 against an original of 500 gives 1.2. A zero original gives
            // 0 and avoids dividing by zero.
            if (pVariacaoComissao.ValorComissaoOriginal > 0)
            {
                pVariacaoComissao.ValorTaxaComissaoAtual = (pVariacaoComissao.ValorTaxaComissaoOriginal * pVariacaoComissao.ValorComissaoAtual) / pVariacaoComissao.ValorComissaoOriginal;
            }
            else
            {
                pVariacaoComissao.ValorTaxaComissaoAtual = 0;
            }
        }

        /// <summary>
        /// Builds pQtdParc equal installments due every 30 days from the base date (day 30, 60, 90
        /// and so on). pQtdParc must be at least 1, or the first date assignment throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static Double CalculaIrrComposto(double pVlrOpcz, double pVlrParc, double pTaxa, int pQtdParc, DateTime pDtBase)
        {
            // Both arrays have one slot per installment. Dates are chained from the previous one,
            // not from the base.
            DateTime[] vtDtVcto = new DateTime[pQtdParc];
            Double[] VtVlrParc = new Double[pQtdParc];
            vtDtVcto[0] = pDtBase.AddDays(30D);
            for (int indicePeriodo = 1; indicePeriodo < vtDtVcto.Length; indicePeriodo++)
            {
                vtDtVcto[indicePeriodo] = vtDtVcto[indicePeriodo - 1].AddDays(30);
            }
            for (int indicePeriodo = 0; indicePeriodo < VtVlrParc.Length; indicePeriodo++)
            {
                VtVlrParc[indicePeriodo] = pVlrParc;
            }
            // Calls the IRR routine with simple interest, a 360-day year and calendar-day
            // counting.
            return CalcIRR.L_Irr(Util.TpJrSC.Simples, ClFmJuros.C_ClFmJurosIgual, pVlrOpcz, pDtBase, VtVlrParc, vtDtVcto, pTaxa, 360D, CalcIRR.ClDUDC.C_Dc, "");
        }

        /// <summary>
        ///     Calcula a taxa de controle
        /// </summary>
        private TELVOVIO.Modulos.DML.TaxaMesAno CalcularTaxaControle(Double pValorSolicitado, Double pValorLiberacao, Double pIOF, Despesas pDespesas, Comissoes pComissoes, DateTime pDatabase, Double[] pVtVlrParc, DateTime[] pVtDtVcto)
        {
            // Adds up a base value from the configured items, then takes the IRR of that base
            // against the engine's installments and due dates.
            TELVOVIO.Modulos.DML.TaxaMesAno taxa = new TELVOVIO.Modulos.DML.TaxaMesAno();

            // Without parameters or items, an empty TaxaMesAno is returned and no IRR is computed.
            if (ParametrosTaxaControle != null && ParametrosTaxaControle.Valores.Count > 0)
            {

                Double valorCalculo = 0;
                for (Int32 contItem = 0; contItem < ParametrosTaxaControle.Valores.Count; contItem++)
                {
                    #region valores
                    // Solicited and release values are always added. IOF is added when financed
                    // and subtracted when debited. Any other type falls through to the expense and
                    // commission lookup.
                    switch (ParametrosTaxaControle.Valores[contItem].TipoValor)
                    {
                        case JDProp.ParametrosTaxaControle.TiposValores.Solicitado:
                            {
                                valorCalculo += pValorSolicitado;
                                // continue moves on to the next item of the for loop, so these
                                // values skip the expense and commission lookup.
                                continue;
                            }
                        case JDProp.ParametrosTaxaControle.TiposValores.Liberacao:
                            {
                                valorCalculo += pValorLiberacao;
                                continue;
                            }
                        case JDProp.ParametrosTaxaControle.TiposValores.IOF:
                            {
                                // An IOF item whose Tipo is neither Financia nor Debita
                                // contributes nothing.
                                if (ParametrosTaxaControle.Valores[contItem].Tipo == JDProp.ParametrosTaxaControle.TiposFinanciaDebita.Financia)
                                {
                                    valorCalculo += pIOF;
                                }
                                else if (ParametrosTaxaControle.Valores[contItem].Tipo == JDProp.ParametrosTaxaControle.TiposFinanciaDebita.Debita)
                                {
                                    valorCalculo -= pIOF;
                                }
                                continue;
                            }
                    }
                    #endregion

                    #region despesas comissões
                    // Expenses are searched first. The item is looked up in commissions only when
                    // no expense matches, and an item found in neither adds nothing.
                    Int32 indice = pDespesas.RetornarIndiceDoItem(ParametrosTaxaControle.Valores[contItem].item);

                    if (indice > -1)
                    {
                        if (ParametrosTaxaControle.Valores[contItem].Tipo == JDProp.ParametrosTaxaControle.TiposFinanciaDebita.Financia)
                        {
                            valorCalculo += pDespesas[indice].Valor;
                        }
                        else if (ParametrosTaxaControle.Valores[contItem].Tipo == JDProp.ParametrosTaxaControle.TiposFinanciaDebita.Debita)
                        {
                            valorCalculo -= pDespesas[indice].Valor;
                        }
                    }
                    else
                    {
                        // For example, items Solicitado 10000, IOF Debita 150 and a commission
                        // Debita 300 give a base of 9550.
                        indice = pComissoes.RetornarIndiceDoItem(ParametrosTaxaControle.Valores[contItem].item);

                        if (indice > -1)
                        {
                            if (ParametrosTaxaControle.Valores[contItem].Tipo == JDProp.ParametrosTaxaControle.TiposFinanciaDebita.Financia)
                            {
                                valorCalculo += pComissoes[indice].Valor;
                            }
                            else if (ParametrosTaxaControle.Valores[contItem].Tipo == JDProp.ParametrosTaxaControle.TiposFinanciaDebita.Debita)
                            {
                                valorCalculo -= pComissoes[indice].Valor;
                            }
                        }
                    }
                    #endregion
                }

                // IRR of the base against the installment flow, on a 360-day year with calendar
                // days.
                Double taxaOp = CalcIRR.L_IrrC(valorCalculo, pDatabase, pVtVlrParc, pVtDtVcto, 0D, 360D, CalcIRR.ClDUDC.C_Dc, "");

                // The monthly rate is derived from the IRR with a period factor of 1/12, and the
                // annual rate from the monthly with 12. The result is labelled as compound.
                taxa.Mes = Matemati.L_Fin(taxaOp, Matemati.TpRetFin.C_TpRetFin_PV, TpJrSC.Simples, Matemati.TpRetFin.C_TpRetFin_PV, 1 / 12D);
                taxa.Ano = Matemati.L_Fin(taxa.Mes, Matemati.TpRetFin.C_TpRetFin_PV, TpJrSC.Simples, Matemati.TpRetFin.C_TpRetFin_PV, 12D);
                taxa.TipoCalculo = TipoSimplesComposto.Composto;
            }

            return taxa;
        }

        /// <summary>
        ///     Calcula taxas nas comissões
        /// </summary>
        /// <param name="pRegra">Regra do produto</param>
        private void CalculaComissaoNaTaxa(Regra pRegra, Boolean pCalcIocRenegRefin365)
        {
            // Runs an extra IRR calculation solving for the rate, then puts back the client rate
            // the engine had before, if it was non-zero.
            if (!pRegra.TaxaPrazos.TaxaJurosContemComissao)
            {
                return;
            }

            // A non-zero client rate is saved so that the IRR run cannot change the reported
            // value.
            double taxaConvenioTemp = 0;
            if (this.objCalcOper.TxJurosCL != 0)
            {
                taxaConvenioTemp = this.objCalcOper.TxJurosCL;
            }

            // A zero client rate is seeded with the AP rate before the IRR run.
            if (this.objCalcOper.TxJurosCL == 0)
            {
                this.objCalcOper.TxJurosCL = this.objCalcOper.TxJurosAP;
            }

            // Leaves the engine's form set to IRR with a Taxa meta, so any later Calcular must set
            // the form again first, as the main loop does on every pass.
            this.parametrizarFormaDeCalculo(ValorMeta.Taxa, TipoCalculo.TIPO_CALCULO_IRR, this.objCalcOper.TpCalculo, pCalcIocRenegRefin365, pRegra.TaxaPrazos.UtilizarPropriaTaxaCL);

            this.objCalcOper.Calcular();

            // With no saved rate, the engine's newly computed TxJurosCL is kept. Otherwise the
            // saved value is restored, for example 1.8 before and after.
            if (taxaConvenioTemp == 0)
            {
                return;
            }

            this.objCalcOper.TxJurosCL = taxaConvenioTemp;
        }

        /// <summary>
        ///     Ajusta o percentual da comissão com taxa máxima
        /// </summary>
        /// <param name="pCalcOper">Objeto do calculo da operação</param>
        /// <param name="pVariacaoComissao">Parâmetros da variação da comissão</param>
        /// <param name="pMeta">Meta do calculo para realizar busca específica</param>
        private void AjustarPercentualComissaoTaxaMaxima(TELVOVIO.Calc.CalcOper pCalcOper, VariacaoComissao pVariacaoComissao, ValorMeta pMeta)
        {
            // Scales the percentage of each flagged commission by current ÷ original commission,
            // and for a solicited-value meta moves its base to the default-rate variant.
            Double percComissao = 0;

            // A negative current commission stops the calculation through ErroAut.
            if (pVariacaoComissao.ValorComissaoAtual < 0)
            {
                ErroAut.GerarErroAut(ErroAut.CERRO_EXCEPTION, new string[] { "Valor de Comissão inválido." });
            }

            // A zero original commission leaves the ratio at 0, which sets the percentage of every
            // matching commission to 0.
            if (pVariacaoComissao.ValorComissaoOriginal > 0)
            {
                percComissao = pVariacaoComissao.ValorComissaoAtual / pVariacaoComissao.ValorComissaoOriginal;
            }

            for (Int32 indiceDespesa = 0; indiceDespesa < pCalcOper.Comissao.CountCalcDesp; indiceDespesa++)
            {
                TpDspCms despesa = (TpDspCms)pCalcOper.Comissao[indiceDespesa];
                // Only flagged commissions with at least one band are touched, and only their
                // first band is checked against the installment count.
                if (despesa.RegDesp.TipoPercVlrLibConfTxMax && despesa.RegDesp.Faixa.Length > 0)
                {
                    if (pCalcOper.QtdParc >= despesa.RegDesp.Faixa[0].FxIni && pCalcOper.QtdParc <= despesa.RegDesp.Faixa[0].FxFim)
                    {
                        // The rule's percentage is changed in place, for example 3.0 × 0.6 = 1.8,
                        // so calling this again scales the already-scaled value.
                        despesa.RegDesp.VlrPrc *= percComissao;

                        if (pMeta == ValorMeta.ValorSolicitado)
                        {
                            // Financial-history bases become HistFinTxDef, new-release bases
                            // become VlrLibNovoTxDef, and every other base becomes VlrLibTxDef.
                            despesa.RegDesp.TpBaseClc = despesa.RegDesp.TpBaseClc == TTpBaseClcCms.C_BHistFin ? TTpBaseClcCms.C_BHistFinTxDef :
                                despesa.RegDesp.TpBaseClc == TTpBaseClcCms.C_BVlrLibNovo ? TTpBaseClcCms.C_BVlrLibNovoTxDef : TTpBaseClcCms.C_BVlrLibTxDef;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
